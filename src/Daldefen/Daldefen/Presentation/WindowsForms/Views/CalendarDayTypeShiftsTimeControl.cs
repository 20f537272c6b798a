/*
 * Hosts the shift-time editors laid out in the designer part and exposes them as typed properties,
 * with write-only setters for their captions. The manual-shifts check box and the shift-count
 * combo drive which rows are shown: each change raises OnManualShiftsValueChanged and then reruns
 * AdjustShiftStartTimes, which sets item visibility and moves the first start-time item. End times
 * and their dashes are hidden once at construction and are not shown again by this class. The time
 * properties convert between the editors' DateTime values and TimeValue.
 */
using System;
using Dratara.Daldefen.Domain.Entities;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeShiftsTimeControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised on every change of either the check box or the shift-count combo, not only the
        /// check box, and before the layout is recomputed.
        /// </summary>
        public event EventHandler OnManualShiftsValueChanged;
        
        public CalendarDayTypeShiftsTimeControl()
        {
            // Must run first: it creates every editor and layout item that the following calls
            // touch.
            this.InitializeComponent();
            this.InitializeEventHandlers();
            // Applies the initial visibility from the designer values, the combo starting at "3",
            // before any user change.
            this.AdjustShiftStartTimes();
            // Runs after the layout adjustment, so end-time and dash items start hidden whatever
            // that adjustment did.
            this.HideShiftsEndTime();
        }

        private void InitializeEventHandlers()
        {
            this.checkManualShifts.CheckedChanged += this.CheckStartWorkByShiftStartTime_CheckedChanged;
            this.cmbShiftNumber.SelectedValueChanged += this.CmbShiftNumber_SelectedValueChanged;
        }

        private void CmbShiftNumber_SelectedValueChanged(object sender, EventArgs e)
        {
            // Subscribers are notified before visibility changes, so they read the new ShiftNumber
            // while the old rows are still visible.
            this.OnManualShiftsValueChangedInvoke();
            this.AdjustShiftStartTimes();
        }

        private void OnManualShiftsValueChangedInvoke()
        {
            this.OnManualShiftsValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CheckStartWorkByShiftStartTime_CheckedChanged(object sender, EventArgs e)
        {
            this.OnManualShiftsValueChangedInvoke();
            this.AdjustShiftStartTimes();
        }

        /// <summary>
        /// Public, so callers can reapply the layout after changing values. When unchecked, the
        /// first shift's start-time editor stays visible but every definition-start field and
        /// label, and the second to fourth start times, are hidden. When checked, shifts one and
        /// two always show, the third from 3 shifts up and the fourth only at 4. For example,
        /// ShiftNumber 3 shows rows one to three and hides row four, and any value below 3 shows
        /// only rows one and two.
        /// </summary>
        public void AdjustShiftStartTimes()
        {
            if (!this.checkManualShifts.Checked)
            {
                this.VisibleFirstShift(false);
                this.VisibleSecondShift(false);
                this.VisibleThirdShift(false);
                this.VisibleFourthShift(false);
                this.AdjustPositionWhenManualShiftIsNotChecked();
            }
            else
            {
                this.VisibleFirstShift(true);
                this.VisibleSecondShift(true);
                this.VisibleThirdShift(this.ShiftNumber >= 3);
                this.VisibleFourthShift(this.ShiftNumber == 4);
                this.AdjustPositionWhenManualShiftIsChecked();
            }
        }

        /// <summary>
        /// Leaves itemFirstShiftStartTime untouched, unlike the other Visible methods, so the first
        /// start time is visible in both modes.
        /// </summary>
        private void VisibleFirstShift(bool visible)
        {
            this.itemFirstShiftDefinitionStart.Visibility = this.GetVisibility(visible);
            this.itemLabelFirstShiftDefinitionStart.Visibility = this.GetVisibility(visible);
        }

        private void VisibleSecondShift(bool visible)
        {
            this.itemSecondShiftStartTime.Visibility = this.GetVisibility(visible);
            this.itemSecondShiftDefinitionStart.Visibility = this.GetVisibility(visible);
            this.itemLabelSecondShiftDefinitionStart.Visibility = this.GetVisibility(visible);
        }

        private void VisibleThirdShift(bool visible)
        {
            this.itemThirdShiftStartTime.Visibility = this.GetVisibility(visible);
            this.itemThirdShiftDefinitionStart.Visibility = this.GetVisibility(visible);
            this.itemLabelThirdShiftDefinitionStart.Visibility = this.GetVisibility(visible);
        }

        private void VisibleFourthShift(bool visible)
        {
            this.itemFourthShiftStartTime.Visibility = this.GetVisibility(visible);
            this.itemFourthShiftDefinitionStart.Visibility = this.GetVisibility(visible);
            this.itemLabelFourthShiftDefinitionStart.Visibility = this.GetVisibility(visible);
        }

        private LayoutVisibility GetVisibility(bool visible)
        {
            // Maps to LayoutVisibility.Never rather than a collapsed state, hiding the layout item
            // and its control.
            return visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void AdjustPositionWhenManualShiftIsNotChecked()
        {
            // Places the first start-time row directly under the manual-shifts row.
            this.itemFirstShiftStartTime.Move(this.itemManualShifts, DevExpress.XtraLayout.Utils.InsertType.Bottom);
        }

        /// <summary>
        /// The first move is relative to where the dash item currently sits, and the second then
        /// puts the dash left of the first end-time item, so reversing the two calls gives a
        /// different arrangement.
        /// </summary>
        private void AdjustPositionWhenManualShiftIsChecked()
        {
            this.itemFirstShiftStartTime.Move(this.itemDashFirstShift, DevExpress.XtraLayout.Utils.InsertType.Left);
            this.itemDashFirstShift.Move(this.itemFirstShiftEndTime, DevExpress.XtraLayout.Utils.InsertType.Left);
        }

        /// <summary>
        /// The end-time editors stay in the layout, hidden, so the EndTime properties still read
        /// and write them.
        /// </summary>
        private void HideShiftsEndTime()
        {
            this.itemFourthShiftEndTime.Visibility = this.itemDashFourthShift.Visibility = LayoutVisibility.Never;
            this.itemDashThirdShift.Visibility = this.itemThirdShiftEndTime.Visibility = this.itemDashSecondShift.Visibility =
            this.itemSecondShiftEndTime.Visibility = this.itemDashFirstShift.Visibility = this.itemFirstShiftEndTime.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// The combo items are the strings "2", "3" and "4", but the setter stores the int it is
        /// given, so EditValue can hold either type when the getter passes it to
        /// ConversionHelper.AsIntValue.
        /// </summary>
        public int ShiftNumber
        {
            get { return ConversionHelper.AsIntValue(this.cmbShiftNumber.EditValue); }
            set { this.cmbShiftNumber.EditValue = value; }
        }

        public bool ManualShifts
        {
            get { return this.checkManualShifts.Checked; }
            set { this.checkManualShifts.Checked = value; }
        }

        /// <summary>
        /// The getter keeps only the time of day from the editor's DateTime, so the dates set in
        /// the designer never reach callers. The setter passes null through as a null EditValue.
        /// </summary>
        public TimeValue FirstShiftStartTime
        {
            get { return TimeValue.FromTimeSpan(this.timeEditFirstShiftStartTime.Time.TimeOfDay); }
            set { this.timeEditFirstShiftStartTime.EditValue = value?.ToTimeSpan(); } 
        }

        public TimeValue SecondShiftStartTime
        {
            get { return TimeValue.FromTimeSpan(this.timeEditSecondShiftStartTime.Time.TimeOfDay); }
            set { this.timeEditSecondShiftStartTime.EditValue = value?.ToTimeSpan(); }
        }

        public TimeValue ThirdShiftStartTime                                                
        {
            get { return TimeValue.FromTimeSpan(this.timeEditThirdShiftStartTime.Time.TimeOfDay); }
            set { this.timeEditThirdShiftStartTime.EditValue = value?.ToTimeSpan(); }
        }

        public TimeValue FourthShiftStartTime
        {
            get { return TimeValue.FromTimeSpan(this.timeEditFourthShiftStartTime.Time.TimeOfDay); }
            set { this.timeEditFourthShiftStartTime.EditValue = value?.ToTimeSpan(); }
        }

        public TimeValue FirstShiftEndTime
        {
            get { return TimeValue.FromTimeSpan(this.timeEditFirstShiftEndTime.Time.TimeOfDay); }
            set { this.timeEditFirstShiftEndTime.EditValue = value?.ToTimeSpan(); }
        }

        public TimeValue SecondShiftEndTime                                                 
        {
            get { return TimeValue.FromTimeSpan(this.timeEditSecondShiftEndTime.Time.TimeOfDay); }
            set { this.timeEditSecondShiftEndTime.EditValue = value?.ToTimeSpan(); }
        }

        public TimeValue ThirdShiftEndTime
        {
            get { return TimeValue.FromTimeSpan(this.timeEditThirdShiftEndTime.Time.TimeOfDay); }
            set { this.timeEditThirdShiftEndTime.EditValue = value?.ToTimeSpan(); }
        }

        public TimeValue FourthShiftEndTime
        {
            get { return TimeValue.FromTimeSpan(this.timeEditFourthShiftEndTime.Time.TimeOfDay); }
            set { this.timeEditFourthShiftEndTime.EditValue = value?.ToTimeSpan(); }
        }

        public TimeValue FirstShiftDefinitionStart
        {
            get { return TimeValue.FromTimeSpan(this.timeEditFirstShiftDefinitionStart.Time.TimeOfDay); }
            set { this.timeEditFirstShiftDefinitionStart.EditValue = value?.ToTimeSpan(); }
        }
        
        public TimeValue SecondShiftDefinitionStart
        {
            get { return TimeValue.FromTimeSpan(this.timeEditSecondShiftDefinitionStart.Time.TimeOfDay); }
            set { this.timeEditSecondShiftDefinitionStart.EditValue = value?.ToTimeSpan(); }
        }
        
        public TimeValue ThirdShiftDefinitionStart                                                
        {
            get { return TimeValue.FromTimeSpan(this.timeEditThirdShiftDefinitionStart.Time.TimeOfDay); }
            set { this.timeEditThirdShiftDefinitionStart.EditValue = value?.ToTimeSpan(); }
        }

        public TimeValue FourthShiftDefinitionStart
        {
            get { return TimeValue.FromTimeSpan(this.timeEditFourthShiftDefinitionStart.Time.TimeOfDay); }
            set { this.timeEditFourthShiftDefinitionStart.EditValue = value?.ToTimeSpan(); }
        }

        /// <summary>
        /// Sets both the visible caption and the customization-form text. LabelManualShifts below
        /// sets only the caption.
        /// </summary>
        public string LabelShiftNumber
        {
            set { this.itemShiftNumber.Text = this.itemShiftNumber.CustomizationFormText = value; }
        }

        public string LabelManualShifts
        {
            set { this.itemManualShifts.Text = value; }
        }

        public string LabelFirstShiftStartTime
        {
            set { this.itemFirstShiftStartTime.Text = this.itemFirstShiftStartTime.CustomizationFormText = value; }
        }

        public string LabelSecondShiftStartTime
        {
            set { this.itemSecondShiftStartTime.Text = this.itemSecondShiftStartTime.CustomizationFormText = value; }
        }

        public string LabelThirdShiftStartTime
        {
            set { this.itemThirdShiftStartTime.Text = this.itemThirdShiftStartTime.CustomizationFormText = value; }
        }

        public string LabelFourthShiftStartTime
        {
            set { this.itemFourthShiftStartTime.Text = this.itemFourthShiftStartTime.CustomizationFormText = value; }
        }

        /// <summary>
        /// Writes the label control's own text, not a layout item caption. Each of the four "start"
        /// labels sits between a shift's end time and its definition-start editor.
        /// </summary>
        public string LabelFirstShiftEntryRangeFrom
        {
            set { this.labelFirstShiftEntryRangeFrom.Text = value; }
        }

        public string LabelSecondShiftEntryRangeFrom
        {
            set { this.labelSecondShiftEntryRangeFrom.Text = value; }
        }

        public string LabelThirdShiftEntryRangeFrom
        {
            set { this.labelThirdShiftEntryRangeFrom.Text = value; }
        }

        public string LabelFourthShiftEntryRangeFrom
        {
            set { this.labelFourthShiftEntryRangeFrom.Text = value; }
        }
    }
}
