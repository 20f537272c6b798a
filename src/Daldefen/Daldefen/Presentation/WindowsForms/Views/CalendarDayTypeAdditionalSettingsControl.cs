/*
 * Presents extra calendar day-type options as a DevExpress layout of checkboxes, minute spinners
 * and attendance-type lookups, and exposes each value as a plain property. The constructor builds
 * the layout, sets the dependent rows' enabled state from the two "move" checkboxes, wires the
 * editor events and hides the complete-the-norm row. Toggling either move checkbox enables or
 * disables its minutes, attendance-type and "min" rows, then notifies the owner through a public
 * handler field. The minute spinners reject values outside -60..60 and show a sign on nonzero
 * values. The CustomizeTo methods enable rows per work-time mode.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeAdditionalSettingsControl : XtraUserControl
    {
        /// <summary>
        /// Inclusive bounds checked in SpinMinutes_EditValueChanging; typing 75 or -61 cancels the
        /// change and the editor keeps its previous value.
        /// </summary>
        private const int MIN_MINUTES = -60;
        private const int MAX_MINUTES = 60;

        /// <summary>
        /// Public delegate fields rather than events, so an owner may assign or combine handlers;
        /// they run after the dependent rows are adjusted, and a null field is simply skipped.
        /// </summary>
        public EventHandler<EventArgs> OptionMoveFirstEntryCheckedChanged;
        public EventHandler<EventArgs> OptionMoveLastExitCheckedChanged;

        public CalendarDayTypeAdditionalSettingsControl()
        {
            // InitializeComponent must run first because every later step touches designer-created
            // fields.
            InitializeComponent();
            // Sets the dependent rows from the initial Checked state of the two move checkboxes,
            // because CheckedChanged is not yet subscribed and would not do it.
            AdjustViews();
            InitializeEvents();
            // The complete-the-norm row starts hidden and appears only after
            // SetVisibleOptionCompleteTheNormOfDay(true).
            SetDefaultVisibility();
        }

        private void AdjustViews()
        {
            AdjustViewMoveFirstEntry();
            AdjustViewMoveLastExit();
        }

        private void InitializeEvents()
        {
            lueMoveFirstEntryAttendanceType.ButtonClick += LueMoveFirstEntryAttendanceType_ButtonClick;
            lueMoveLastExitAttendanceType.ButtonClick += LueMoveLastExitAttendanceType_ButtonClick;
            checkMoveFirstEntryEnable.CheckedChanged += CheckMoveFirstEntryEnable_CheckedChanged;
            checkMoveLastExitEnable.CheckedChanged += CheckMoveLastExitEnable_CheckedChanged;
            spinMoveFirstEntryMinutes.EditValueChanging += SpinMinutes_EditValueChanging;
            spinMoveLastExitMinutes.EditValueChanging += SpinMinutes_EditValueChanging;
            spinMoveFirstEntryMinutes.CustomDisplayText += SpinMinutes_CustomDisplayText;
            spinMoveLastExitMinutes.CustomDisplayText += SpinMinutes_CustomDisplayText;
        }

        /// <summary>
        /// Recomputes the mask from the current EditValue whenever the text is drawn, so values
        /// assigned through the MoveFirstEntryMinutes or MoveLastExitMinutes setters also get the
        /// right sign format.
        /// </summary>
        private void SpinMinutes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var spin = sender as SpinEdit;
            if (spin != null)
            {
                var value = spin.EditValue.ToIntValue();
                AdjustSpinMask(value, spin);

            }
        }

        /// <summary>
        /// Shared by both spinners; the sender cast picks which editor's mask is updated.
        /// </summary>
        private void SpinMinutes_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var spin = sender as SpinEdit;
            if (spin != null)
            {
                int value = e.NewValue.ToIntValue();
                // Cancelling keeps the old value, so the minutes properties can only be set to
                // numbers in range through this editor.
                if (value > MAX_MINUTES || value < MIN_MINUTES)
                    e.Cancel = true;
                AdjustSpinMask(value, spin);
            }
        }

        private void AdjustSpinMask(int value, SpinEdit spinEdit)
        {
            // In the two-section format the first section also applies to zero, so "+#0;-#0" would
            // show 0 as "+0"; zero gets "#0" instead, while 15 shows "+15" and -15 shows "-15".
            spinEdit.Properties.EditMask = (value == 0 ? "#0;-#0" : "+#0;-#0");
        }

        private void LueMoveFirstEntryAttendanceType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only a Delete-kind button clears the selection; the Combo button just opens the
            // list.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueMoveFirstEntryAttendanceType.EditValue = null;
            }
        }

        private void LueMoveLastExitAttendanceType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueMoveLastExitAttendanceType.EditValue = null;
            }
        }

        /// <summary>
        /// The view is adjusted before the owner is notified, so a handler sees the dependent rows
        /// already in their new state; sender is the checkbox itself.
        /// </summary>
        private void CheckMoveFirstEntryEnable_CheckedChanged(object sender, EventArgs e)
        {
            AdjustViewMoveFirstEntry();
            OptionMoveFirstEntryCheckedChanged?.Invoke(sender, e);
        }

        private void AdjustViewMoveFirstEntry()
        {
            AdjustViewOptionsMoveFirstEntry(checkMoveFirstEntryEnable.Checked);
        }

        private void AdjustViewOptionsMoveFirstEntry(bool enable)
        {
            // The minutes and attendance-type rows are disabled through their layout items, while
            // the "min" label is disabled on the label control directly.
            itemMoveFirstEntryMinutes.Enabled = enable;
            itemMoveFirstEntryAttendanceType.Enabled = enable;
            lblMoveFirstEntryShortcutMin.Enabled = enable;
        }

        private void CheckMoveLastExitEnable_CheckedChanged(object sender, EventArgs e)
        {
            AdjustViewMoveLastExit();
            OptionMoveLastExitCheckedChanged?.Invoke(sender, e);
        }

        private void AdjustViewMoveLastExit()
        {
            AdjustViewOptionsMoveLastExit(checkMoveLastExitEnable.Checked);
        }

        private void AdjustViewOptionsMoveLastExit(bool enable)
        {
            itemMoveLastExitMinutes.Enabled = enable;
            itemMoveLastExitAttendanceType.Enabled = enable;
            lblMoveLastExitShortcutMin.Enabled = enable;
        }

        private void SetDefaultVisibility()
        {
            itemCompleteTheNormOfDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Sets Enabled on the checkbox editor, which is separate from the layout-item Enabled that
        /// the CustomizeTo methods change.
        /// </summary>
        public void EnableCheckboxMoveFirstEntry(bool enable)
        {
            checkMoveFirstEntryEnable.Enabled = enable;
        }

        public void EnableCheckboxMoveLastExit(bool enable)
        {
            checkMoveLastExitEnable.Enabled = enable;
        }

        public void FillMoveFirstEntryAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes)
        {
            // Items are shown by their CodeAndName member and selected by their ID member, as set
            // up in the designer.
            lueMoveFirstEntryAttendanceType.Properties.DataSource = rangeAttendanceTypes;
        }

        public void FillMoveLastExitAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes)
        {
            lueMoveLastExitAttendanceType.Properties.DataSource = rangeAttendanceTypes;
        }

        public void SetVisibleOptionCompleteTheNormOfDay(bool visible)
        {
            // Always shows the row and Never removes it from the layout.
            itemCompleteTheNormOfDay.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public bool BusinessExitWithAutoCloseAddsToWorkNorm
        {
            get { return checkBusinessExitWithAutoCloseAddsToWorkNorm.Checked; }
            set
            {
                checkBusinessExitWithAutoCloseAddsToWorkNorm.Checked = value;
            }
        }

        public bool SkipIntermediateEvents
        {
            get { return checkSkipIntermediateEvents.Checked; }
            set
            {
                checkSkipIntermediateEvents.Checked = value;
            }
        }

        public bool CompleteTheNormOfDay
        {
            get { return checkCompleteTheNormOfDay.Checked; }
            set
            {
                checkCompleteTheNormOfDay.Checked = value;
            }
        }

        /// <summary>
        /// Setting this to a different value raises CheckedChanged, so the dependent rows change
        /// and OptionMoveFirstEntryCheckedChanged fires just as if the user had clicked.
        /// </summary>
        public bool MoveFirstEntryChecked
        {
            get { return checkMoveFirstEntryEnable.Checked; }
            set
            {
                checkMoveFirstEntryEnable.Checked = value;
            }
        }

        public int MoveFirstEntryMinutes
        {
            get { return spinMoveFirstEntryMinutes.EditValue.ToIntValue(); }
            set
            {
                // The int is stored as the spinner's EditValue; the mask is then refreshed when
                // CustomDisplayText runs.
                spinMoveFirstEntryMinutes.EditValue = value;
            }
        }

        /// <summary>
        /// The value matches the ID member of the items passed to
        /// FillMoveFirstEntryAttendanceTypes; null means nothing is selected and NullText is shown.
        /// </summary>
        public int? MoveFirstEntryAttendanceTypeId
        {
            get { return lueMoveFirstEntryAttendanceType.EditValue.AsNullableIntValue(); }
            set
            {
                lueMoveFirstEntryAttendanceType.EditValue = value;
            }
        }

        /// <summary>
        /// Like MoveFirstEntryChecked, setting this raises CheckedChanged and so fires
        /// OptionMoveLastExitCheckedChanged.
        /// </summary>
        public bool MoveLastExitChecked
        {
            get { return checkMoveLastExitEnable.Checked; }
            set
            {
                checkMoveLastExitEnable.Checked = value;
            }
        }

        public int MoveLastExitMinutes
        {
            get { return spinMoveLastExitMinutes.EditValue.ToIntValue(); }
            set
            {
                spinMoveLastExitMinutes.EditValue = value;
            }
        }

        public int? MoveLastExitAttendanceTypeId
        {
            get { return lueMoveLastExitAttendanceType.EditValue.AsNullableIntValue(); }
            set
            {
                lueMoveLastExitAttendanceType.EditValue = value;
            }
        }

        /// <summary>
        /// The label setters write the same text to Text and CustomizationFormText, so the caption
        /// and its name in the customization form stay the same.
        /// </summary>
        public string LabelBusinessExitWithAutoCloseAddsToWorkNormText
        {
            set { itemBusinessExitWithAutoCloseAddsToWorkNorm.Text = itemBusinessExitWithAutoCloseAddsToWorkNorm.CustomizationFormText = value; }
        }

        public string LabelSkipIntermediateEventsText
        {
            set { itemSkipIntermediateEvents.Text = itemSkipIntermediateEvents.CustomizationFormText = value; }
        }

        public string LabelCompleteTheNormOfDayText
        {
            set { itemCompleteTheNormOfDay.Text = itemCompleteTheNormOfDay.CustomizationFormText = value; }
        }

        public string LabelMoveFirstEntryEnableText
        {
            set { itemMoveFirstEntryEnable.Text = itemMoveFirstEntryEnable.CustomizationFormText = value; }
        }
        public string LabelMoveFirstEntryMinutesText
        {
            set { itemMoveFirstEntryMinutes.Text = itemMoveFirstEntryMinutes.CustomizationFormText = value; }
        }
        public string LabelMoveFirstEntryAttendanceTypeText
        {
            set { itemMoveFirstEntryAttendanceType.Text = itemMoveFirstEntryAttendanceType.CustomizationFormText = value; }
        }
        /// <summary>
        /// Text the lookup shows while its value is null, for example after the Delete button
        /// clears it.
        /// </summary>
        public string LabelMoveFirstEntryAttendanceTypeNullText
        {
            set { lueMoveFirstEntryAttendanceType.Properties.NullText = value; }
        }

        public string LabelMoveLastExitEnableText
        {
            set { itemMoveLastExitEnable.Text = itemMoveLastExitEnable.CustomizationFormText = value; }
        }
        public string LabelMoveLastExitMinutesText
        {
            set { itemMoveLastExitMinutes.Text = itemMoveLastExitMinutes.CustomizationFormText = value; }
        }
        public string LabelMoveLastExitAttendanceTypeText
        {
            set { itemMoveLastExitAttendanceType.Text = itemMoveLastExitAttendanceType.CustomizationFormText = value; }
        }
        public string LabelMoveLastExitAttendanceTypeNullText
        {
            set { lueMoveLastExitAttendanceType.Properties.NullText = value; }
        }
        public string LabelShortcutMinutes
        {
            // One text serves both "min" labels.
            set { lblMoveFirstEntryShortcutMin.Text = lblMoveLastExitShortcutMin.Text = value; }
        }

        /// <summary>
        /// The four checkbox rows are enabled first, then AdjustViews sets the dependent rows from
        /// each checkbox's Checked state. For example, if MoveLastExitChecked is false, the
        /// last-exit minutes row stays disabled.
        /// </summary>
        public void CustomizeToFixedWorkTime()
        {
            itemBusinessExitWithAutoCloseAddsToWorkNorm.Enabled = true;
            itemSkipIntermediateEvents.Enabled = true;
            itemMoveFirstEntryEnable.Enabled = true;
            itemMoveLastExitEnable.Enabled = true;
            AdjustViews();
        }
        /// <summary>
        /// The same as the fixed mode except that the business-exit row is disabled; its checkbox
        /// value is kept and still returned by its property.
        /// </summary>
        public void CustomizeToFlexibleWorkTime()
        {
            itemBusinessExitWithAutoCloseAddsToWorkNorm.Enabled = false;
            itemSkipIntermediateEvents.Enabled = true;
            itemMoveFirstEntryEnable.Enabled = true;
            itemMoveLastExitEnable.Enabled = true;
            AdjustViews();
        }
        /// <summary>
        /// The body is the same as CustomizeToFlexibleWorkTime.
        /// </summary>
        public void CustomizeToShiftsWorkTime()
        {
            itemBusinessExitWithAutoCloseAddsToWorkNorm.Enabled = false;
            itemSkipIntermediateEvents.Enabled = true;
            itemMoveFirstEntryEnable.Enabled = true;
            itemMoveLastExitEnable.Enabled = true;
            AdjustViews();
        }
        /// <summary>
        /// Continuous work time disables the dependent minutes and attendance-type rows directly.
        /// The other modes re-enable the checkbox rows and sync the dependent rows to the
        /// Checked state of each checkbox.
        /// </summary>
        public void CustomizeToContinuousWorkTime()
        {
            // AdjustViews is not called here, and no checkbox value changes, so every getter still
            // returns its stored state; the next CustomizeTo call for another mode recomputes the
            // dependent rows from those states.
            itemBusinessExitWithAutoCloseAddsToWorkNorm.Enabled = false;
            itemSkipIntermediateEvents.Enabled = false;
            itemMoveFirstEntryEnable.Enabled = false;
            itemMoveFirstEntryMinutes.Enabled = false;
            itemMoveFirstEntryAttendanceType.Enabled = false;
            itemMoveLastExitEnable.Enabled = false;
            itemMoveLastExitMinutes.Enabled = false;
            itemMoveLastExitAttendanceType.Enabled = false;
        }
    }
}
