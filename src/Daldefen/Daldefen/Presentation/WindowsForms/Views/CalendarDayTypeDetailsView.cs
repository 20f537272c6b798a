/*
 * Shows one calendar day type on a details screen built on DetailsView and exposed through
 * ICalendarDayTypeDetailsView. FillControls copies an entity's values into general editors, a
 * work-time panel and three setting tabs. The other Fill methods load lookup lists, most of them
 * by passing the lists to the two embedded settings controls. Five time controls are held as
 * fields, and the Customize methods move them in and out of the work-time panel, so their values
 * survive a layout change. ShowDetails makes every section visible, and the Hide methods trim it
 * afterwards. The label setters forward caption text to layout items or child controls.
 */
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CalendarDayType;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeDetailsView : DetailsView, ICalendarDayTypeDetailsView
    {
        /// <summary>
        /// Created once with the view and never reassigned. Each Customize method wraps some of
        /// these same instances in fresh panels, so a value written by FillControls stays in a
        /// control even while it is not on screen. Only the fixed and flexible layouts dock this
        /// boundary control.
        /// </summary>
        private readonly CalendarDayTypeDefinitionBoundaryControl _dayDefBoundaryControl = new CalendarDayTypeDefinitionBoundaryControl();
        /// <summary>
        /// Holds From and To. Only CustomizeToFixedWorkTime docks it, in a slot 70 high.
        /// </summary>
        private readonly CalendarDayTypeFixedTimeControl _fixedTimeControl = new CalendarDayTypeFixedTimeControl();
        /// <summary>
        /// Receives the same DailyHoursLimit as the continuous control. Only
        /// CustomizeToFlexibleWorkTime docks it.
        /// </summary>
        private readonly CalendarDayTypeFlexibleTimeControl _flexibleTimeControl = new CalendarDayTypeFlexibleTimeControl();
        /// <summary>
        /// Holds up to four shifts, each with a start, an end and a definition start. Only
        /// CustomizeToShiftsWorkTime docks it, in a slot 180 high.
        /// </summary>
        private readonly CalendarDayTypeShiftsTimeControl _shiftsTimeControl = new CalendarDayTypeShiftsTimeControl();
        /// <summary>
        /// Receives both DailyHoursLimit and DayDefBegin in FillControls.
        /// CustomizeToContinuousWorkTime docks it without a fixed height.
        /// </summary>
        private readonly CalendarDayTypeContinuousTimeControl _continuousTimeControl = new CalendarDayTypeContinuousTimeControl();

        public CalendarDayTypeDetailsView()
        {
            // Builds the designer-created editors, layout items and tabs. The five time controls
            // already exist here because field initializers run before the constructor body, but
            // none of them is in panelWorkTimeControl until a Customize method runs.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the view loads. All child editors become read-only, printing is hidden,
        /// and the tab area stays hidden until ShowDetails is called.
        /// </summary>
        private void CalendarDayTypeDetailControlLoad(object sender, EventArgs e)
        {
            // The five time controls only enter the control tree through the Customize methods.
            // Unless one of those ran before load, they are not among the children changed here,
            // and SetControlsAsReadOnly sets their editors directly.
            SetControlsEditMode();
            // Keeps the print item out of the bar for this view. Nothing in this class sets it
            // back.
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Runs after the editors are locked, so the view starts with its tab group hidden.
            // ShowDetails is the only method in this class that makes the group visible again.
            HideDetails();
        }

        /// <summary>
        /// Called only from the load handler in this class. It acts on the editors already in the
        /// control tree, while the embedded time controls' editors are handled by
        /// SetControlsAsReadOnly.
        /// </summary>
        private void SetControlsEditMode()
        {
            // Marks every child control read-only. This screen only displays data and does not
            // edit it.
            this.SetChildrenReadOnly(true);
        }

        /// <summary>
        /// Command code 1 is swallowed so the base class never changes its state; every other
        /// command goes through the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The command is dereferenced at once, so a null command throws NullReferenceException
            // before the base class sees it.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    // The state is passed through unchanged, so for every code other than 1 this
                    // override behaves like the base method.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region ICalendarDayTypeDetailsView Members

        /// <summary>
        /// Resets every editor to empty, null, false or zero before another record is shown or when
        /// nothing is selected.
        /// </summary>
        public override void ClearControls()
        {
            // Text editors get string.Empty rather than null. Lookup, combo and spin editors get a
            // null EditValue, so they show their null text.
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            colorEdit.EditValue = null;
            txtDescription.Text = string.Empty;
            cmbCalendarDayTypes.EditValue = null;
            cmbWorkTimeType.EditValue = null;
            // Resets the fixed, flexible, continuous and shift controls whether or not they are
            // docked in the panel, because every layout reuses the same instances.
            _fixedTimeControl.From = null;
            _fixedTimeControl.To = null;
            _flexibleTimeControl.DailyHoursLimit = null;
            _continuousTimeControl.DailyHoursLimit = null;
            // default is the default value of the property's type, which is not null when that
            // type is a value type.
            _continuousTimeControl.BeginningEndOfDefDay = default;
            // ShiftNumber goes back to 0 rather than null, while the shift times that follow are
            // nulled.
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
            // The four definition starts get their type's default rather than null, the same way
            // the continuous control's day start is reset above.
            _shiftsTimeControl.FirstShiftDefinitionStart = default;
            _shiftsTimeControl.SecondShiftDefinitionStart = default;
            _shiftsTimeControl.ThirdShiftDefinitionStart = default;
            _shiftsTimeControl.FourthShiftDefinitionStart = default;
            // The cleared value for both offsets is -1, not 0.
            _dayDefBoundaryControl.DefBeginOffset = -1;
            _dayDefBoundaryControl.DefEndOffset = -1;
            // DefFrom and DefTo take their type's default, while the two offsets beside them take
            // -1.
            _dayDefBoundaryControl.DefFrom = default;
            _dayDefBoundaryControl.DefTo = default;
            // The advanced-settings tab clears its own editors, so whatever it holds is reset by
            // its own ClearControls and not by this method.
            calendarDayTypeTabAdvancedSettingsControl1.ClearControls();
            // Only values are reset here. This method does not change the Enabled state of the
            // rounding editors, which keeps what the Enable and Disable methods last set.
            checkStartOfWork.Checked = false;
            checkEndOfWork.Checked = false;
            cmbCountStartEvery.EditValue = null;
            spinArrivalAfterStartLimit.EditValue = null;
            cmbCountEndEvery.EditValue = null;
            spinArrivalBeforeEndLimit.EditValue = null;
            checkRoundCalcTime.Checked = false;
            cmbRoundCalcTimeCountStart.EditValue = null;
            spinRoundCalcTimeMargin.EditValue = null;
            // Mirrors the nine additional-settings assignments at the end of FillControls. When a
            // setting is added, both methods must be changed together.
            calendarDayTypeAdditionalSettingsControl1.BusinessExitWithAutoCloseAddsToWorkNorm = default;
            calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents = default;
            calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay = default;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked = default;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes = default;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId = default;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked = default;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes = default;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId = default;
        }

        /// <summary>
        /// Replaces the base property with a typed one. The getter's cast fails if a handler of
        /// another type was assigned through the base class.
        /// </summary>
        public new ICalendarDayTypeDetailsViewEvents EventsHandler
        {
            get { return (ICalendarDayTypeDetailsViewEvents)base.EventsHandler; }
            // Accepts any ICalendarDayTypeDetailsViewEvents and stores it in the base property.
            // OnTestCommand reads it back through the typed getter.
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills every tab from the entity. The entity must not be null.
        /// </summary>
        public void FillControls(CalendarDayType calendarDayType)
        {
            // A null entity throws here, on the first line, before any editor changes, so a failed
            // call leaves the previous record on screen.
            txtCode.Text = calendarDayType.Code;
            txtName.Text = calendarDayType.Name;
            colorEdit.EditValue = calendarDayType.Color;
            txtDescription.Text = calendarDayType.Description;
            // The combo shows a selection only when this value equals one of the items loaded by
            // FillCalendarDayTypes, so that method has to run first.
            cmbCalendarDayTypes.EditValue = calendarDayType.Type;
            // When WorkTime is null, the work-time type combo and the fixed, flexible, continuous
            // and shift controls keep whatever values they already held. Call ClearControls first
            // if stale values must not show.
            if (calendarDayType.WorkTime != null)
            {
                // Selects the work-time type, but this method calls no Customize method, so the
                // panel layout is not switched from here.
                cmbWorkTimeType.EditValue = calendarDayType.WorkTime.Type;
                _fixedTimeControl.From = calendarDayType.WorkTime.From;
                _fixedTimeControl.To = calendarDayType.WorkTime.To;
                // The same limit goes to both the flexible and the continuous control, so it
                // appears whichever of those two layouts is docked.
                _flexibleTimeControl.DailyHoursLimit = calendarDayType.WorkTime.DailyHoursLimit;
                _continuousTimeControl.DailyHoursLimit = calendarDayType.WorkTime.DailyHoursLimit;
                _shiftsTimeControl.ShiftNumber = calendarDayType.WorkTime.ShiftNumber;
                // Assigned before ManualShifts so the manual branch below can replace it. The
                // shift number is set before any shift times.
                _shiftsTimeControl.FirstShiftStartTime = calendarDayType.WorkTime.FirstShiftStartTime;
                // When ManualShifts is false, only the first shift start is written. The other
                // shift times and definition starts keep what they held before, and ClearControls
                // resets them.
                _shiftsTimeControl.ManualShifts = calendarDayType.WorkTime.ManualShifts;
                // With manual shifts, the shift times come from the day type's own manual-shift
                // fields, not from WorkTime. This replaces the first shift start set just above,
                // so that assignment only holds for non-manual shifts.
                if (calendarDayType.WorkTime.ManualShifts)
                {
                    _shiftsTimeControl.FirstShiftStartTime = calendarDayType.FirstManualShiftStartTime;
                    // Each shift is filled as start, end and definition start. The definition
                    // start comes from the matching ManualShiftEntryRangeFrom field.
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

            // The whole entity goes to the advanced-settings tab, which reads its own fields from
            // it. This view does not copy those fields one by one.
            calendarDayTypeTabAdvancedSettingsControl1.FillControls(calendarDayType);

            // The checks only receive the stored flags. Enabling or disabling the editors that
            // follow is done by the Enable and Disable methods, not here.
            checkStartOfWork.Checked = calendarDayType.StartWorkRounding;
            checkEndOfWork.Checked = calendarDayType.EndWorkRounding;
            // The four rounding editors are spin edits despite the cmb prefix, and they take
            // numeric minute values.
            cmbCountStartEvery.EditValue = calendarDayType.CountStartEvery;
            // Start rounding pairs CountStartEvery with AllowArrivalAfterStartLimit. End rounding
            // pairs CountEndEvery with AllowDepartureBeforeEndLimit, which is assigned last, after
            // the calc-time values.
            spinArrivalAfterStartLimit.EditValue = calendarDayType.AllowArrivalAfterStartLimit;
            cmbCountEndEvery.EditValue = calendarDayType.CountEndEvery;
            // Calc-time rounding uses its own check plus a count-every value and a margin,
            // separate from the start and end rounding pairs.
            checkRoundCalcTime.Checked = calendarDayType.CalcTimeRound;
            cmbRoundCalcTimeCountStart.EditValue = calendarDayType.CalcTimeRoundCountEvery;
            spinRoundCalcTimeMargin.EditValue = calendarDayType.CalcTimeRoundMargin;
            spinArrivalBeforeEndLimit.EditValue = calendarDayType.AllowDepartureBeforeEndLimit;

            // DayDefBegin feeds both the continuous-time control and the boundary control, so a
            // day-definition start shows the same whichever work-time layout is active.
            _continuousTimeControl.BeginningEndOfDefDay = calendarDayType.DayDefBegin;

            // DefFrom takes the same DayDefBegin as the continuous control above. DefTo uses
            // DayDefEnd, which only the boundary control receives.
            _dayDefBoundaryControl.DefFrom = calendarDayType.DayDefBegin;
            _dayDefBoundaryControl.DefTo = calendarDayType.DayDefEnd;
            // The offsets are copied as stored. ClearControls writes -1 to both, so -1 is what the
            // boundary control holds when no record is shown.
            _dayDefBoundaryControl.DefBeginOffset = calendarDayType.DayDefBeginOffset;
            _dayDefBoundaryControl.DefEndOffset = calendarDayType.DayDefEndOffset;

            // Entry and exit adjustment settings go to the additional-settings tab control, one
            // property at a time.
            calendarDayTypeAdditionalSettingsControl1.BusinessExitWithAutoCloseAddsToWorkNorm = calendarDayType.BusinessExitWithAutoCloseAddsToWorkNorm;
            calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents = calendarDayType.SkipIntermediateEvents;
            calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay = calendarDayType.CompleteTheNormOfDay;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked = calendarDayType.MoveFirstEntry;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes = calendarDayType.MoveFirstEntryMinutes;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId = calendarDayType.MoveFirstEntryAttendanceTypeID;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked = calendarDayType.MoveLastExit;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes = calendarDayType.MoveLastExitMinutes;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId = calendarDayType.MoveLastExitAttendanceTypeID;
        }

        /// <summary>
        /// Must run before FillControls for the entity's Type to match one of these items.
        /// </summary>
        public void FillCalendarDayTypes(IList<ListItem> calendarDayTypes)
        {
            // Items are typed as byte so EditValue compares equal to byte type values assigned
            // from the entity.
            cmbCalendarDayTypes.AddItemsFromListItems(calendarDayTypes, typeof(byte), anyItems: false);
        }

        /// <summary>
        /// Also has to precede FillControls and SetWorkTimeTypeAs, because both select by a byte
        /// value that must match an item loaded here.
        /// </summary>
        public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
        {
            cmbWorkTimeType.AddItemsFromListItems(workTimeTypes, typeof(byte), anyItems: false);
            // Selects the first entry so the combo is never left on its null text after filling.
            // An empty list leaves nothing to select.
            cmbWorkTimeType.SelectedIndex = 0;
        }

        /// <summary>
        /// Lookup lists for the advanced-settings tab are passed straight through, and this view
        /// keeps no copy of them.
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
        /// The first-entry and last-exit lists go to the additional-settings control, each to its
        /// own lookup.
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
        /// Enables the start-of-work count and arrival-limit editors together, the same pair that
        /// DisableStartOfWorkRounding turns off.
        /// </summary>
        public void EnableStartOfWorkRounding()
        {
            cmbCountStartEvery.Enabled = true;
            spinArrivalAfterStartLimit.Enabled = true;
        }

        public void DisableStartOfWorkRounding()
        {
            cmbCountStartEvery.Enabled = false;
            spinArrivalAfterStartLimit.Enabled = false;
        }

        /// <summary>
        /// The end-of-work counterpart, acting on the count-end and departure-limit editors as a
        /// pair.
        /// </summary>
        public void EnableEndOfWorkRounding()
        {
            cmbCountEndEvery.Enabled = true;
            spinArrivalBeforeEndLimit.Enabled = true;
        }

        public void DisableEndOfWorkRounding()
        {
            cmbCountEndEvery.Enabled = false;
            spinArrivalBeforeEndLimit.Enabled = false;
        }

        public void ShowDetails()
        {
            // Showing the details restores every section, including the work-time panel and all
            // optional tabs. Call the Hide methods afterwards to trim the view for a given day
            // type.
            itemTabPageGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // ShowCalendarDayTypeFixedTimeControl makes both the fixed and the flexible control
            // visible, even though each Customize method docks at most one of them.
            ShowWorkTimeType();
            ShowCalendarDayTypeFixedTimeControl();
            // All three optional tabs are turned on here, so a tab hidden for a previous record
            // comes back unless a Hide method is called again.
            ShowTabAdvancedSettings();
            ShowTabRounding();
            ShowTabAdditionalSettings();
        }

        public void HideDetails()
        {
            // Only itemTabPageGroup is hidden. The editors keep their values, so ShowDetails
            // brings back the same content.
            itemTabPageGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void CustomizeToFixedWorkTime()
        {
            // The time controls are single instances reused across layouts. Clearing the panel
            // removes the wrapper panels from the previous layout before the current set is added.
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_dayDefBoundaryControl);
            // A fixed height of 70 for this control. Without a height the wrapper panel keeps its
            // default size.
            AddControlToPanelWorkTimeControl(_fixedTimeControl, 70);
            // Both settings tabs are told the layout as well, so a layout switch must go through
            // these methods rather than docking a control directly.
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeVisibleToFixedWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToFixedWorkTime();
        }

        public void CustomizeToFlexibleWorkTime()
        {
            // Same sequence as the fixed layout, with the flexible control in the slot 70 high
            // instead of the fixed one.
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_dayDefBoundaryControl);
            AddControlToPanelWorkTimeControl(_flexibleTimeControl, 70);
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeVisibleToFlexibleWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToFlexibleWorkTime();
        }

        public void CustomizeToShiftsWorkTime()
        {
            // Unlike the fixed and flexible layouts, this one docks no boundary control.
            panelWorkTimeControl.Controls.Clear();
            // Shift start times are adjusted before the control is placed in the panel.
            _shiftsTimeControl.AdjustShiftStartTimes();
            // The shifts control gets a taller wrapper, 180, than the fixed and flexible controls,
            // 70.
            AddControlToPanelWorkTimeControl(_shiftsTimeControl, 180);
            // The advanced tab's shifts variant adjusts which of its rows are visible, and the
            // additional tab gets its own shifts variant.
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeVisibleToShiftsWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToShiftsWorkTime();
        }

        public void CustomizeToContinuousWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            // The continuous layout has no boundary control, since its day-definition start lives
            // in the continuous control itself.
            AddControlToPanelWorkTimeControl(_continuousTimeControl);
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToContinuousWorkTime();
            // The daily exceedance rows show as for fixed time, also after a flexible day type hid them.
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeVisibleToFixedWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToContinuousWorkTime();
        }

        /// <summary>
        /// Wraps the control in a borderless panel docked to the top. The control fills the panel's
        /// width, and height, when given, sets the slot size.
        /// </summary>
        private void AddControlToPanelWorkTimeControl(Control control, int? height = null)
        {
            // A new wrapper is made on every call, so each Customize call builds fresh panels
            // while the inner controls stay the same instances.
            var panel = new DevExpress.XtraEditors.PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            control.Dock = DockStyle.Top;
            // Only the wrapper's height is set, and the top-docked child keeps its own height. For
            // example, height 70 makes the wrapper 70 pixels high, while a call without a height
            // leaves the wrapper at the PanelControl default.
            if (height != null) panel.Height = (int)height;
            panel.Controls.Add(control);
            panel.Dock = DockStyle.Top;

            // The wrapper is added after its child is docked inside it, so it enters
            // panelWorkTimeControl already holding its content.
            panelWorkTimeControl.Controls.Add(panel);
        }

        public void SetControlsAsReadOnly()
        {
            // Reaches into the time controls' editor fields and sets each editor's
            // Properties.ReadOnly. This works whether or not the control is docked at the time.
            _fixedTimeControl.timeEditFrom.Properties.ReadOnly = true;
            _fixedTimeControl.timeEditTo.Properties.ReadOnly = true;
            _dayDefBoundaryControl.timeEditDefFrom.Properties.ReadOnly = true;
            _dayDefBoundaryControl.timeEditDefTo.Properties.ReadOnly = true;
            _dayDefBoundaryControl.lueDefToInputTolerance.Properties.ReadOnly = true;
            _dayDefBoundaryControl.lueDefToOutputTolerance.Properties.ReadOnly = true;
            // Tells the boundary control it is hosted in a details view, in addition to making its
            // editors read-only.
            _dayDefBoundaryControl.IsDetailsView = true;
            _flexibleTimeControl.timeEditDailyHoursLimit.Properties.ReadOnly = true;
            // The shift count and the manual-shifts check become read-only together with the eight
            // start and end editors and the four definition starts.
            _shiftsTimeControl.cmbShiftNumber.Properties.ReadOnly = true;
            _shiftsTimeControl.checkManualShifts.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditFirstShiftStartTime.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditFirstShiftEndTime.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditSecondShiftStartTime.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditSecondShiftEndTime.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditThirdShiftStartTime.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditThirdShiftEndTime.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditFourthShiftStartTime.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditFourthShiftEndTime.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditFirstShiftDefinitionStart.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditSecondShiftDefinitionStart.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditThirdShiftDefinitionStart.Properties.ReadOnly = true;
            _shiftsTimeControl.timeEditFourthShiftDefinitionStart.Properties.ReadOnly = true;
            // Only these three night-hour editors of the advanced tab are set read-only. Its
            // lookups are blocked further down by removing their buttons instead.
            calendarDayTypeTabAdvancedSettingsControl1.checkMarkAsNightHours.Properties.ReadOnly = true;
            calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftTo.Properties.ReadOnly = true;
            calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftFrom.Properties.ReadOnly = true;
            // The continuous control sets its own editors read-only.
            _continuousTimeControl.SetControlsAsReadOnly();
            // Removing the editor buttons stops these lookups from opening. Nothing in this class
            // adds the buttons back, so this cannot be undone on the same instance.
            calendarDayTypeTabAdvancedSettingsControl1.lueTypeOfOvertimeCalculation.Properties.Buttons.Clear();
            calendarDayTypeTabAdvancedSettingsControl1.lueNightHoursOvertime.Properties.Buttons.Clear();
            calendarDayTypeTabAdvancedSettingsControl1.lueNightHoursRejected.Properties.Buttons.Clear();
            calendarDayTypeTabAdvancedSettingsControl1.lueDailyExceedanceOvertime.Properties.Buttons.Clear();
            calendarDayTypeTabAdvancedSettingsControl1.lueDailyExceedanceRejected.Properties.Buttons.Clear();
        }

        public void HideWorkTimeType()
        {
            // Hides the work-time type row. ShowWorkTimeType and ShowDetails make it visible
            // again.
            itemWorkTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideCalendarDayTypeFixedTimeControl()
        {
            // Hides the panel, its layout item and the fixed and flexible controls together. The
            // minutes label item is hidden with them so no unit text is left without its field.
            panelWorkTimeControl.Visible = false;
            // ShowCalendarDayTypeFixedTimeControl reverses each of the five settings in this
            // method.
            layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The fixed and flexible controls are hidden even when they are not docked, so neither
            // shows if a later Customize call docks it again.
            _fixedTimeControl.Visible = false;
            _flexibleTimeControl.Visible = false;
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideTabAdvancedSettings()
        {
            // Hides the page together with its tab header. ShowTabAdvancedSettings or ShowDetails
            // restore it.
            tabAdvancedSettings.PageVisible = false;
        }

        public void HideTabRounding()
        {
            // Same pattern for the rounding tab, restored by ShowTabRounding or ShowDetails.
            tabRounding.PageVisible = false;
        }

        public void HideTabAdditionalSettings()
        {
            // Same pattern for the additional-settings tab, restored by ShowTabAdditionalSettings
            // or ShowDetails.
            tabAdditionalSettings.PageVisible = false;
        }

        public void ShowMarkAsNotDoneWorkNorm()
        {
            // The advanced-settings control owns the visibility of this option, and the view only
            // passes the call on.
            calendarDayTypeTabAdvancedSettingsControl1.ShowMarkAsNotDoneWorkNorm();
        }

        public void HideMarkAsNotDoneWorkNorm()
        {
            calendarDayTypeTabAdvancedSettingsControl1.HideMarkAsNotDoneWorkNorm();
        }

        public void ShowWorkTimeType()
        {
            // ShowDetails calls this, so the work-time type row comes back whenever the details
            // are shown.
            itemWorkTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void ShowCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Visible = true;
            // Mirrors HideCalendarDayTypeFixedTimeControl exactly, setting the panel, both layout
            // items and both time controls back to visible.
            layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            _fixedTimeControl.Visible = true;
            _flexibleTimeControl.Visible = true;
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void ShowTabAdvancedSettings()
        {
            tabAdvancedSettings.PageVisible = true;
        }

        public void ShowTabRounding()
        {
            tabRounding.PageVisible = true;
        }

        public void ShowOptionCompleteTheNormOfDay()
        {
        // A single setter on the additional-settings control serves both Show and Hide, called
        // with true or false.
        calendarDayTypeAdditionalSettingsControl1.SetVisibleOptionCompleteTheNormOfDay(true);
        }

        public void HideOptionCompleteTheNormOfDay()
        {
        calendarDayTypeAdditionalSettingsControl1.SetVisibleOptionCompleteTheNormOfDay(false);
        }

        public void ShowTabAdditionalSettings()
        {
            tabAdditionalSettings.PageVisible = true;
        }

        /// <summary>
        /// The value must be a byte so it matches the items added in FillWorkTimeTypes.
        /// </summary>
        public void SetWorkTimeTypeAs(byte workTimeType)
        {
            // Only the selection changes here. This call does not re-lay out the work-time panel.
            cmbWorkTimeType.EditValue = workTimeType;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Label setters also update CustomizationFormText, so the layout customization form shows
        /// the same caption as the screen.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }

        /// <summary>
        /// Uses the same Text and CustomizationFormText pattern as LabelName, here and for the
        /// color, description and type labels.
        /// </summary>
        public string LabelCode { set { itemCode.Text = itemCode.CustomizationFormText = value; } }

        public string LabelColor { set { itemColor.Text = itemColor.CustomizationFormText = value; } }

        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        public string LabelType { set { itemType.Text = itemType.CustomizationFormText = value; } }

        public string LabelWorkTimeType { set { itemWorkTime.Text = itemWorkTime.CustomizationFormText = value; } }
        /// <summary>
        /// The work-time From and To captions go to the fixed control only.
        /// </summary>
        public string LabelWorkTimeFrom { set { _fixedTimeControl.LabelFrom = value; } }
        /// <summary>
        /// All four tolerance captions go to the boundary control, so they appear only in the fixed
        /// and flexible layouts.
        /// </summary>
        public string LabelTolerancePreviewDay { set { _dayDefBoundaryControl.LabelTolerancePreviewDay = value; } }
        public string LabelToleranceNextDay { set { _dayDefBoundaryControl.LabelToleranceNextDay = value; } }
        public string LabelTolerancePresentDay { set { _dayDefBoundaryControl.LabelTolerancePresentDay = value; } }
        public string LabelToleranceNotSet { set { _dayDefBoundaryControl.LabelToleranceNotSet = value; } }
        public string LabelWorkTimeTo { set { _fixedTimeControl.LabelTo = value; } }
        /// <summary>
        /// One label text is shared by the flexible and continuous daily-limit fields.
        /// </summary>
        public string LabelWorkTimeDailyHoursLimit { set { _flexibleTimeControl.LabelDailyHoursLimit = _continuousTimeControl.LabelDailyHoursLimit = value; } }
        /// <summary>
        /// Appears only in the continuous layout, because only the continuous control carries this
        /// caption.
        /// </summary>
        public string LabelBeginningEndOfDefDay { set { _continuousTimeControl.LabelBeginningEndOfDefDay = value; } }
        public string LabelWorkTimeShiftNumbers { set { _shiftsTimeControl.LabelShiftNumber = value; } }
        public string LabelWorkTimeManualShifts { set { _shiftsTimeControl.LabelManualShifts = value; } }
        /// <summary>
        /// Shift captions are set per shift for the start time and the entry range, and each goes
        /// to the shifts control.
        /// </summary>
        public string LabelWorkTimeFirstShiftStartTime { set { _shiftsTimeControl.LabelFirstShiftStartTime = value; } }
        public string LabelWorkTimeSecondShiftStartTime { set { _shiftsTimeControl.LabelSecondShiftStartTime = value; } }
        public string LabelWorkTimeThirdShiftStartTime { set { _shiftsTimeControl.LabelThirdShiftStartTime = value; } }
        public string LabelWorkTimeFourthShiftStartTime { set { _shiftsTimeControl.LabelFourthShiftStartTime = value; } }
        public string LabelWorkTimeFirstShiftEntryRangeFrom { set { _shiftsTimeControl.LabelFirstShiftEntryRangeFrom = value; } }
        public string LabelWorkTimeSecondShiftEntryRangeFrom { set { _shiftsTimeControl.LabelSecondShiftEntryRangeFrom = value; } }
        public string LabelWorkTimeThirdShiftEntryRangeFrom { set { _shiftsTimeControl.LabelThirdShiftEntryRangeFrom = value; } }
        public string LabelWorkTimeFourthShiftEntryRangeFrom { set { _shiftsTimeControl.LabelFourthShiftEntryRangeFrom = value; } }

        /// <summary>
        /// From here on, the captions go to the advanced-settings control, which owns the matching
        /// editors.
        /// </summary>
        public string LabelIncludeEarlyStay { set { calendarDayTypeTabAdvancedSettingsControl1.LabelIncludeEarlyStay = value; } }

        public string LabelIncludeLateStay { set { calendarDayTypeTabAdvancedSettingsControl1.LabelIncludeLateStay = value; } }

        public string LabelMarkAsLateArrival { set { calendarDayTypeTabAdvancedSettingsControl1.LabelMarkAsLateArrival = value; } }

        public string LabelMarkAsEarlyDeparture { set { calendarDayTypeTabAdvancedSettingsControl1.LabelMarkAsEarlyDeparture = value; } }

        public string LabelMarkNotDoneWorkNorm { set { calendarDayTypeTabAdvancedSettingsControl1.LabelMarkNotDoneWorkNorm = value; } }

        /// <summary>
        /// Null-text setters give the text a lookup shows while its value is null.
        /// </summary>
        public string FixedOvertimesNullValueText { set { calendarDayTypeTabAdvancedSettingsControl1.FixedOvertimesNullValueText = value; } }

        public string LabelNightHoursRange { set { calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursRange = value; } }

        public string LabelNightHoursOvertime { set { calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursOvertime = value; } }

        public string NightHoursOvertimeNullText { set { calendarDayTypeTabAdvancedSettingsControl1.NightHoursOvertimeNullText = value; } }

        public string LabelNightHoursRejected { set { calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursRejected = value; } }

        public string NightHoursRejectedNullText { set { calendarDayTypeTabAdvancedSettingsControl1.NightHoursRejectedNullText = value; } }

        public string LabelNightHoursIsAcceptable { set { calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursIsAcceptable = value; } }

        public string LabelDailyExceedanceOvertime { set { calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceOvertime = value; } }

        public string DailyExceedanceOvertimeNullText { set { calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceOvertimeNullText = value; } }

        public string LabelDailyExceedanceRejected { set { calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceRejected = value; } }

        public string DailyExceedanceRejectedNullText { set { calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceRejectedNullText = value; } }

        public string LabelDailyExceedanceIsAcceptable { set { calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceIsAcceptable = value; } }

        public string LabelDailyExceedanceDoesNotVerifyPreviousDay { set { calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceDoesNotVerifyPreviousDay = value; } }

        public string LabelSunAndHolidayBeginHour { set { calendarDayTypeTabAdvancedSettingsControl1.LabelSunAndHolidayBeginHour = value; } }

        public string LabelTypeOfOvertimeCalculation { set { calendarDayTypeTabAdvancedSettingsControl1.LabelTypeOfOvertimeCalculation = value; } }

        /// <summary>
        /// Check editors carry their caption in their own Text, so no CustomizationFormText is set
        /// for them.
        /// </summary>
        public string LabelStartWorkRounding { set { checkStartOfWork.Text = value; } }

        public string LabelCountStartEvery { set { itemCountStartEvery.Text = itemCountStartEvery.CustomizationFormText = value; } }

        public string LabelAllowArrivalAfterStartLimit { set { itemAllowArrivalAfterStartLimit.Text = itemAllowArrivalAfterStartLimit.CustomizationFormText = value; } }

        public string LabelEndWorkRounding { set { checkEndOfWork.Text = value; } }

        public string LabelCountEndEvery { set { itemCountEndEvery.Text = itemCountEndEvery.CustomizationFormText = value; } }

        public string LabelAllowDepartureBeforeEndLimit { set { itemAllowDepartureBeforeEndLimit.Text = itemAllowDepartureBeforeEndLimit.CustomizationFormText = value; } }

        public string LabelCalcTimeRounding { set { checkRoundCalcTime.Text = value; } }

        public string LabelCalcTimeRoundingStartCount { set { itemRoundCalcTimeCountStart.Text = itemRoundCalcTimeCountStart.CustomizationFormText = value; } }

        public string LabelCalcTimeRoundingMargin { set { itemRoundCalcTimeMargin.Text = itemRoundCalcTimeMargin.CustomizationFormText = value; } }

        /// <summary>
        /// The general group title also updates its customization form text.
        /// </summary>
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

        /// <summary>
        /// Tab page captions are set through Text alone.
        /// </summary>
        public string TabWorkTimeSettingsText { set { tabWorkTimeSettings.Text = tabWorkTimeSettings.Text = value; } }

        public string TabAdvancedSettingsText { set { tabAdvancedSettings.Text = tabAdvancedSettings.Text = value; } }

        public string TabRoundingSettingsText { set { tabRounding.Text = tabRounding.Text = value; } }

        /// <summary>
        /// The day-definition From and To captions go to the boundary control.
        /// </summary>
        public string LabelDayDefFrom { set { _dayDefBoundaryControl.LabelDefFrom = value; } }

        public string LabelDayDefTo { set { _dayDefBoundaryControl.LabelDefTo = value; } }

        public string TabAdditionalSettingsText { set { tabAdditionalSettings.Text = value; } }

        /// <summary>
        /// Captions for the additional-settings tab go to its control one by one, including the
        /// null texts of its two attendance-type lookups.
        /// </summary>
        public string LabelBusinessExitWithAutoCloseAddsToWorkNormText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelBusinessExitWithAutoCloseAddsToWorkNormText = value; } 
        }

        public string LabelSkipIntermediateEventsText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelSkipIntermediateEventsText = value; } 
        }

        public string LabelCompleteTheNormOfDayText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelCompleteTheNormOfDayText = value; } 
        }

        public string LabelMoveFirstEntryEnableText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryEnableText = value; } 
        }

        public string LabelMoveFirstEntryMinutesText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryMinutesText = value; } 
        }

        public string LabelMoveFirstEntryAttendanceTypeText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryAttendanceTypeText = value; } 
        }

        public string LabelMoveFirstEntryAttendanceTypeNullText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryAttendanceTypeNullText = value; } 
        }

        public string LabelMoveLastExitEnableText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitEnableText = value; } 
        }

        public string LabelMoveLastExitMinutesText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitMinutesText = value; } 
        }

        public string LabelMoveLastExitAttendanceTypeText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitAttendanceTypeText = value; } 
        }

        public string LabelMoveLastExitAttendanceTypeNullText { 
            set { calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitAttendanceTypeNullText = value; } 
        }

        /// <summary>
        /// The shortcut-minutes caption also goes to the additional-settings control.
        /// </summary>
        public string LabelShortcutMinutes { set { calendarDayTypeAdditionalSettingsControl1.LabelShortcutMinutes = value; } }   
        
        #endregion
    }
}
