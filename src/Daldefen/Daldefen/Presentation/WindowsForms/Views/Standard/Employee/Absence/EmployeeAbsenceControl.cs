/*
 * A DevExpress user control for entering an absence for one or more employees, either daily or
 * hourly. Callers fill it through FillEmployees, FillAbsenceTypes, FillDays and SetDefaultValues,
 * set its captions through write-only properties, and read the result back through properties such
 * as AbsenceDaily, EmployeeIds, StartDate, EndDate and Days. Switching the daily/hourly radio
 * shows or hides the date, time, total and selected-dates rows, using the list last passed to
 * FillDays. Editing a date pulls the other date along so the end day never falls before the start
 * day, and any date or time edit recomputes the read-only total time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee.Absence
{

    public partial class EmployeeAbsenceControl : XtraUserControl
    {
        /// <summary>
        /// These work both as radio indexes and as item values, because the designer gives the
        /// daily item value 0 at index 0 and the hourly item value 1 at index 1.
        /// </summary>
        private const int ABSENCE_DAILY = 0;
        private const int ABSENCE_HOURLY = 1;

        /// <summary>
        /// Set only by FillDays and read when the radio changes to choose which rows to show.
        /// </summary>
        private IList<DateTime> _selectedDays;

        public EmployeeAbsenceControl()
        {
            // The designer sets initial EditValues, so handlers are attached afterwards and those
            // assignments do not trigger recalculation.
            InitializeComponent();
            InitializeEventHandlers();
        }

        private void InitializeEventHandlers()
        {
            radioDaysOrHours.EditValueChanged += DaysOrHoursValueChanged;
            deStartDate.EditValueChanged += StartDateValueChanged;
            deEndDate.EditValueChanged += EndDateValueChanged;
            teStartTime.EditValueChanged += StartTimeValueChanged;
            teEndTime.EditValueChanged += EndTimeValueChanged;
        }

        private void DaysOrHoursValueChanged(object sender, EventArgs e)
        {
            AdjustViewToChangedRadioDaysOrHours();
        }

        private void AdjustViewToChangedRadioDaysOrHours()
        {
            // With preset days the selected-dates row is shown, and in daily mode it replaces the
            // date range. If the radio value is null, as after ClearControls, neither branch runs
            // and only the days row is updated.
            bool daysExistedSelected = !_selectedDays.Empty();
            DaysVisible(daysExistedSelected);
            if (AbsenceDaily)
            {
                DateEditVisible(!daysExistedSelected);
                TimeEditVisible(false);
                TotalTimeEditVisible(false);
            }
            else if(AbsenceHourly)
            {
                DateEditVisible(true);
                TimeEditVisible(true);
                TotalTimeEditVisible(true);
            }
        }

        /// <summary>
        /// Setting Never hides the layout item, and the layout closes the gap it leaves.
        /// </summary>
        private void TimeEditVisible(bool visible)
        {
            itemStartTime.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemEndTime.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void DateEditVisible(bool visible)
        {
            itemStartDate.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemEndDate.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void TotalTimeEditVisible(bool visible)
        {
            itemTotalTime.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void DaysVisible(bool visible)
        {
            itemSelectedDates.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// The dates are adjusted before the total is recomputed, so the total is based on the
        /// corrected range.
        /// </summary>
        private void StartDateValueChanged(object sender, EventArgs e)
        {
            AdjustViewToChangedStartDate();
            RangeDateTimeValueChanged();
        }

        private void AdjustViewToChangedStartDate()
        {
            // Only the day parts are compared. For example, if the start moves to 10 May while the
            // end is 8 May, the end becomes 10 May. That raises EndDateValueChanged, which finds
            // equal days and stops.
            if(StartDate.HasValue && EndDate.HasValue)
            {
                DateTime startDate = StartDate.Value.Date;
                DateTime endDate = EndDate.Value.Date;
                if (endDate < startDate)
                    deEndDate.EditValue = startDate;
            }
        }

        private void EndDateValueChanged(object sender, EventArgs e)
        {
            AdjustViewToChangedEndDate();
            RangeDateTimeValueChanged();
        }

        private void AdjustViewToChangedEndDate()
        {
            // This mirrors the start-date rule: an end day earlier than the start day pulls the
            // start back to the end day.
            if (StartDate.HasValue && EndDate.HasValue)
            {
                DateTime startDate = StartDate.Value.Date;
                DateTime endDate = EndDate.Value.Date;
                if (endDate < startDate)
                    deStartDate.EditValue = endDate;
            }
        }

        private void StartTimeValueChanged(object sender, EventArgs e)
        {
            RangeDateTimeValueChanged();
        }

        private void EndTimeValueChanged(object sender, EventArgs e)
        {
            RangeDateTimeValueChanged();
        }

        private void RangeDateTimeValueChanged()
        {
            // A lifted comparison with either side null is false, so the total falls back to
            // DateTime.MinValue, whose time is midnight. For example, start 08:00 and end 12:30 on
            // the same day give 4:30.
            teTotalTime.EditValue = (EndDate > StartDate) ? TimeValue.FromTimeSpan(EndDate.Value - StartDate.Value).ToDateTime() : DateTime.MinValue;
        }

        public void ClearControls()
        {
            // A null radio value makes both AbsenceDaily and AbsenceHourly false. The employee and
            // date lists keep their items.
            radioDaysOrHours.EditValue = null;
            lueAbsenceTypes.EditValue = null;
            cmbEmployee.EditValue = null;
            deStartDate.EditValue = null;
            teStartTime.EditValue = null;
            deEndDate.EditValue = null;
            teEndTime.EditValue = null;
            txtComment.EditValue = string.Empty;
        }

        public void FillEmployees(IList<Domain.Entities.Employee> employees, int[] selectedEmployeeIds)
        {
            // When the employee list is empty the existing items, including the designer placeholder,
            // are left untouched.
            if (employees.Empty())
                return;

            // This removes the designer's placeholder item as well as any earlier list.
            cmbEmployee.Properties.Items.Clear();

            foreach (Domain.Entities.Employee employee in employees)
            {
                CheckState checkState = CheckState.Unchecked;
                // Each item's value is the employee ID, and it starts checked when that ID appears
                // in selectedEmployeeIds.
                if (selectedEmployeeIds != null && selectedEmployeeIds.Contains(employee.ID))
                    checkState = CheckState.Checked;

                cmbEmployee.Properties.Items.Add(employee.ID, employee.UserFriendlyName, checkState, true);
            }

            // The editor is locked when exactly one ID was preselected, however many employees are
            // listed.
            DisableItemEmployeesWhenIsOneEmployee(selectedEmployeeIds);
        }

        private void DisableItemEmployeesWhenIsOneEmployee(int[] selectedEmployeeIds)
        {
            if(selectedEmployeeIds != null && selectedEmployeeIds.Length == 1)
                cmbEmployee.Enabled = false;
        }

        public void FillAbsenceTypes(IList<AbsenceType> absenceTypes)
        {
            // The designer shows CodeAndName and stores ID as the edit value.
            lueAbsenceTypes.Properties.DataSource = absenceTypes;
        }

        public void FillDays(IList<DateTime> days)
        {
            // The list is stored even when empty, so the view logic can hide the selected-dates
            // row. All listed days start checked.
            _selectedDays = days;
            if (days.Empty())
                return;

            cmbSelectedDates.Properties.Items.Clear();
            foreach (DateTime day in days)
                cmbSelectedDates.Properties.Items.Add(day, day.ToShortDateString(), CheckState.Checked, true);
        }

        public void SetDefaultValues(bool absenceDaily, int absenceTypeId, string comment, DateTime startDate, DateTime endDate)
        {
            // Setting the index raises EditValueChanged, which updates row visibility from
            // _selectedDays.
            radioDaysOrHours.SelectedIndex = absenceDaily ? ABSENCE_DAILY : ABSENCE_HOURLY;

            // An ID of 0 leaves the current selection unchanged.
            if(absenceTypeId != 0)
                lueAbsenceTypes.EditValue = absenceTypeId;

            txtComment.EditValue = comment;
            // Each date is written to both its date editor and its time editor. Because each
            // assignment fires the range handlers, setting the start first can briefly pull the
            // old end forward before the end is assigned.
            deStartDate.EditValue = startDate;
            teStartTime.EditValue = startDate;
            deEndDate.EditValue = endDate;
            teEndTime.EditValue = endDate;
        }

        public void CanChangeAbsenceType(bool canChange)
        {
            // Only the daily/hourly choice is affected; the absence type lookup stays editable.
            radioDaysOrHours.Enabled = canChange;
        }

        public void DisableEmployees()
        {
            // This disables the whole layout item, whereas DisableItemEmployeesWhenIsOneEmployee
            // disables only the editor.
            itemEmployee.Enabled = false;
        }

        public bool AbsenceDaily => radioDaysOrHours.EditValue.AsNullableIntValue() == ABSENCE_DAILY;

        public bool AbsenceHourly => radioDaysOrHours.EditValue.AsNullableIntValue() == ABSENCE_HOURLY;

        /// <summary>
        /// The checked values are turned into one string and split at commas into IDs.
        /// </summary>
        public int[] EmployeeIds => cmbEmployee.Properties.GetCheckedItems()?.ToString().ToIntArray(",")?.ToArray();

        public int? AbsenceTypeId => lueAbsenceTypes.EditValue.AsNullableIntValue();

        public string Comment => txtComment.EditValue?.ToString() ?? string.Empty;

        /// <summary>
        /// The day comes from deStartDate and the time of day from teStartTime. The result is null
        /// whenever the date editor is empty, even if a time is set.
        /// </summary>
        public DateTime? StartDate => deStartDate.EditValue == null ? (DateTime?)null : DateTimeHelper.MargeDateAndTime(deStartDate.DateTime, teStartTime.Time);

        public DateTime? EndDate => deEndDate.EditValue == null ? (DateTime?)null : DateTimeHelper.MargeDateAndTime(deEndDate.DateTime, teEndTime.Time);
        
        /// <summary>
        /// Only checked items are returned, and values that do not convert to a DateTime are
        /// skipped. The result is never null; when there are no items it is an empty list.
        /// </summary>
        public IList<DateTime> Days
        {
            get
            {
                List<DateTime> selectedDays = new List<DateTime>();

                if (cmbSelectedDates.Properties.Items.Empty())
                    return selectedDays;

                int countSelectedDates = cmbSelectedDates.Properties.Items.Count;
                for (int i = 0; i < countSelectedDates; i++)
                {
                    if (cmbSelectedDates.Properties.Items[i].CheckState == CheckState.Checked)
                    {
                        DateTime? day = cmbSelectedDates.Properties.Items[i].Value.AsDateTimeValue();
                        if(day.HasValue)
                            selectedDays.Add(day.Value);
                    }
                }
                return selectedDays;
            }
        }

        #region Labels and captions

        /// <summary>
        /// Each caption setter writes the same text to the visible label and to the customization
        /// form text.
        /// </summary>
        public string LabelAbsenceDailyOrHourly
        {
            set => itemDaysOrHours.Text = itemDaysOrHours.CustomizationFormText = value;
        }

        public string RadioAbsenceDaily
        {
            // Index 0 is the daily item in the designer's order.
            set => radioDaysOrHours.Properties.Items[0].Description = value;
        }

        public string RadioAbsenceHourly
        {
            set => radioDaysOrHours.Properties.Items[1].Description = value;
        }

        public string LabelAbsenceType
        {
            set => itemAbsenceType.Text = itemAbsenceType.CustomizationFormText = value;
        }

        public string LabelEmployee
        {
            set => itemEmployee.Text = itemEmployee.CustomizationFormText = value;
        }

        public string LabelSelectedDates
        {
            set => itemSelectedDates.Text = itemSelectedDates.CustomizationFormText = value;
        }

        public string LabelComment
        {
            set => itemComment.Text = itemComment.CustomizationFormText = value;
        }

        public string LabelStartDate
        {
            set => itemStartDate.Text = itemStartDate.CustomizationFormText = value;
        }
        
        public string LabelStartTime
        {
            set => itemStartTime.Text = itemStartTime.CustomizationFormText = value;
        }

        public string LabelEndDate
        {
            set => itemEndDate.Text = itemEndDate.CustomizationFormText = value;
        }
        
        public string LabelEndTime
        {
            set => itemEndTime.Text = itemEndTime.CustomizationFormText = value;
        }
        
        public string LabelTotalTime
        {
            set => itemTotalTime.Text = itemTotalTime.CustomizationFormText = value;
        }

        public string ComboBoxEmployeeNullText
        {
            // The null text is shown while no employee is checked.
            set => cmbEmployee.Properties.NullText = value;
        }

        public string ComboBoxAbsenceTypeNullText
        {
            set => lueAbsenceTypes.Properties.NullText = value;
        }
        
        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        #endregion
    }
}
