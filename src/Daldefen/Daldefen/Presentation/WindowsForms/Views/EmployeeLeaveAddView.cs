/*
 * Backs the form for adding an employee leave: the user picks an absence type, whose calendar
 * colour is then shown, and enters day and hour counts that a presenter reads through the
 * interface properties. When the use-converter check box is ticked, any change to the day count,
 * the hours-per-day spinner or the check box itself recomputes the hour count. The presenter also
 * sets every caption through the write-only label properties and supplies the absence types with
 * FillAbsenceTypes.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Validation;
using System;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeLeaveAddView : AddView, IEmployeeLeaveAddView
    {
        /// <summary>
        /// Bounds for the hours-per-day spinner, kept in step with its MaxValue of 100.
        /// </summary>
        private const int COUNTER_MIN = 0;
        private const int COUNTER_MAX = 100;

        public EmployeeLeaveAddView()
        {
            InitializeComponent();
            InitializeEventHandlers();
        }

        private void InitializeEventHandlers()
        {
            spinCounter.EditValueChanged += SpinCounter_EditValueChanged;
            spinDayCount.EditValueChanged += SpinDayCount_EditValueChanged;
            checkUseCounter.EditValueChanged += CheckUseCounter_EditValueChanged;
            spinCounter.EditValueChanging += SpinCounter_EditValueChanging;
        }

        private void SpinCounter_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        private void SpinDayCount_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        private void CheckUseCounter_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        /// <summary>
        /// With the designer defaults (check box on, 8 hours per day), entering 3 days sets the
        /// hour count to 24; with the check box off, the hour field is left for manual entry.
        /// </summary>
        private void CalculateDayToHours()
        {
            if (UseConverter)
                spinHourCount.EditValue = DayCount * ConverterNumberOfHoursPerDay;
        }

        /// <summary>
        /// Cancelling the change keeps the spinner's previous value, so typed values above 100 or
        /// below 0 never reach EditValueChanged.
        /// </summary>
        private void SpinCounter_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int value = ConversionHelper.ToIntValue(e.NewValue, COUNTER_MIN);
            if (value > COUNTER_MAX || value < 0)
                e.Cancel = true;
        }

        /// <summary>
        /// Wired to the leave-type lookup; when no AbsenceType row is selected, the colour shown
        /// stays as it was.
        /// </summary>
        private void LueAttendanceTypesEditValueChanged(object sender, EventArgs e)
        {
            AbsenceType absenceType = lueLeaveTypes.GetSelectedDataRow() as AbsenceType;
            if (absenceType != null)
                colorEditCalendar.EditValue = absenceType.Color;
        }

        /// <summary>
        /// For Ok, any state other than Enabled greys the button out, but only Disabled hides it.
        /// Apply is ignored here, and other commands go to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.Ok:
                    btnOK.Enabled = commandState == CommandState.Enabled;
                    btnOK.Visible = commandState != CommandState.Disabled;
                    break;

                case CommandCode.Apply:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only the entry fields are reset; the converter check box and hours-per-day value keep
        /// their settings between entries.
        /// </summary>
        public override void ClearControls()
        {
            lueLeaveTypes.EditValue = null;
            colorEditCalendar.EditValue = null;
            spinDayCount.EditValue = null;
            spinHourCount.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            ActiveControl = lueLeaveTypes;
        }

        /// <summary>
        /// Validation errors are shown against the leave-type lookup.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, lueLeaveTypes);
        }

        /// <summary>
        /// Hides the base property with a typed view; the explicit cast throws if the base holds a
        /// handler of another type.
        /// </summary>
        public new IEmployeeLeaveAddViewEvents EventsHandler
        {
            get { return (IEmployeeLeaveAddViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillAbsenceTypes(IList<AbsenceType> absenceTypes)
        {
            lueLeaveTypes.Properties.DataSource = absenceTypes;
        }

        #region IEmployeeLeaveAddView Members

        /// <summary>
        /// Null while no leave type is selected.
        /// </summary>
        public int? AbsenceTypeId
        {
            get { return lueLeaveTypes.EditValue.AsNullableIntValue(); }
        }

        public int DayCount
        {
            get { return spinDayCount.EditValue.AsIntValue(); }
        }

        public int HourCount
        {
            get { return spinHourCount.EditValue.AsIntValue(); }
        }

        public int ConverterNumberOfHoursPerDay
        {
            get { return spinCounter.EditValue.AsIntValue(); }
        }

        public bool UseConverter
        {
            get { return checkUseCounter.EditValue.AsBooleanValue(); }
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string LabelLeaveType
        {
            // The chained assignment sets both the shown caption and the customisation text.
            set { itemLeaveType.Text = itemLeaveType.CustomizationFormText = value; }
        }

        public string LabelColorInCalendar
        {
            set { itemColorInCalendar.Text = itemColorInCalendar.CustomizationFormText = value; }
        }

        public string LabelDayCount
        {
            set { itemDayCount.Text = itemDayCount.CustomizationFormText = value; }
        }

        public string LabelHourCount
        {
            set { itemHourCount.Text = itemHourCount.CustomizationFormText = value; }
        }

        public string ComboBoxLeaveTypeNullText
        {
            set { lueLeaveTypes.Properties.NullText = value; }
        }

        public string CheckUseConverterText
        {
            set { checkUseCounter.Text = value; }
        }

        public string LabelOneDayIs
        {
            set { itemCounter.Text = value; }
        }

        public string LabelHours
        {
            set { labHours.Text = value; }
        }
        #endregion
    }
}
