/*
 * Backs an add dialog for an overtime rule on a calendar day type. A presenter fills the two
 * attendance-type lookups and the overtime-count combo, pushes in localized labels, and reads back
 * the chosen IDs, count type, acceptability flag and From/To times. Toggling the Is Acceptable
 * check switches between two layouts: one grows the parent and shows the after-reject lookup, the
 * other hides it. TypeOfOvertimeCalculation must be set before FillOvertimeCountTypes, because
 * that call reads it to pick the selected entry.
 */
using System;
using System.Collections.Generic;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeOvertimeAddView : AddView, ICalendarDayTypeOvertimeAddView, ICalendarDayTypeOvertimeAddViewEvents
    {
        public CalendarDayTypeOvertimeAddView()
        {
            // Must run first, since every later step touches controls the designer creates.
            InitializeComponent();
            InitializeEventHandlers();

            // The count-type combo loses its dropdown button and becomes read-only, so the user
            // cannot change the type the presenter selects.
            SetReadOnly();
            HideControls();
        }

        private void HideControls()
        {
            this.itemAttendanceTypeAfterReject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void SetReadOnly()
        {
            this.cmbOvertimeCountType.Properties.Buttons.Clear();
            this.cmbOvertimeCountType.Properties.ReadOnly = true;
        }

        private void InitializeEventHandlers()
        {
            this.checkIsAcceptable.EditValueChanged += CheckIsAcceptable_EditValueChanged;
        }

        /// <summary>
        /// Reads the current check state through IsAcceptable, so each toggle reapplies the
        /// matching layout.
        /// </summary>
        private void CheckIsAcceptable_EditValueChanged(object sender, EventArgs e)
        {
            if (IsAcceptable)
                CustomizeControlsForAcceptOvertimeCountType();
            else
                CustomizeControlsForStandardOvertimeCountTime();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Enabled only for the Enabled state, but still visible for any state other than
                // Unavailable, so a disabled OK button shows greyed out.
                case 2004:
                    this.btnOK.Enabled = commandState == Dratara.Application.Commands.CommandState.Enabled;
                    this.btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Unavailable;
                    break;

                // Command 1 is deliberately swallowed here rather than passed to the base view.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region ICalendarDayTypeOvertimeAddView Members

        /// <summary>
        /// Resets only these four editors; the check box and the after-reject lookup keep their
        /// values.
        /// </summary>
        public override void ClearControls()
        {
            this.lueAttendanceTypes.EditValue = null;
            this.timeEditFrom.EditValue = null;
            this.timeEditTo.EditValue = null;
            this.cmbOvertimeCountType.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            this.ActiveControl = lueAttendanceTypes;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // The count-type combo is not in the list, so no error is attached to it.
            ShowErrors(validationResult, timeEditFrom, timeEditTo, lueAttendanceTypes, lueAttendanceTypeAfterReject);
        }

        protected override void ShowErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult, params System.Windows.Forms.Control[] controls)
        {
            // The base call marks the given controls, and the same result is then also shown as
            // one combined message.
            base.ShowErrors(validationResult, controls);
            ShowError(Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ValidationResultHelper.ConvertToContentMessages(validationResult, controls));
        }

        #endregion

        #region ICalendarDayTypeOvertimeAddView Members

        public new ICalendarDayTypeOvertimeAddViewEvents EventsHandler
        {
            // A direct cast, so a handler that does not implement this interface throws
            // InvalidCastException; a null handler yields null.
            get { return (ICalendarDayTypeOvertimeAddViewEvents)(base.EventsHandler); }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region ICalendarDayTypeOvertimeAddViewLocalizableElements Members

        public void FillAttendanceTypes(IList<Dratara.Daldefen.Domain.Entities.OvertimeType> types)
        {
            this.lueAttendanceTypes.Properties.DataSource = types;
        }

        public void FillOvertimeCountTypes(IList<Dratara.Domain.Core.Entities.ListItem> overtimeCountTypes)
        {
            // Items are stored with byte values, which OvertimeCountType converts back.
            this.cmbOvertimeCountType.AddItemsFromListItems(overtimeCountTypes, typeof(byte), false);
            // The stored number is used as an index: 2 selects the third item, and null gives -1,
            // meaning no selection.
            this.cmbOvertimeCountType.SelectedIndex = TypeOfOvertimeCalculation ?? -1;
        }

        public void FillRejectedAttendanceTypes(IList<Dratara.Daldefen.Domain.Entities.RangeAttendanceType> types)
        {
            this.lueAttendanceTypeAfterReject.Properties.DataSource = types;
        }

        public void CustomizeControlsForStandardOvertimeCountTime()
        {
            // Both label properties used by these two methods must be set beforehand, or the
            // caption becomes null.
            this.Parent.Height = 230;
            this.itemAttendanceType.Text = LabelAttendanceType;
            this.itemAttendanceTypeAfterReject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void CustomizeControlsForAcceptOvertimeCountType()
        {
            this.Parent.Height = 250;
            this.itemAttendanceType.Text = LabelAttendanceTypeAfterAccept;
            this.itemAttendanceTypeAfterReject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public int? RejectedAttendanceTypeID
        {
            // Unboxes the lookup value; null stays null, while a boxed value of another type
            // throws InvalidCastException.
            get { return (int?)this.lueAttendanceTypeAfterReject.EditValue; }
        }

        public int? AttendanceTypeID
        {
            get { return (int?)this.lueAttendanceTypes.EditValue; }
        }

        public byte OvertimeCountType
        {
            get { return Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsByteValue(this.cmbOvertimeCountType.EditValue); }
        }

        public bool IsAcceptable
        {
            get { return this.checkIsAcceptable.Checked; }
        }

        public int? TypeOfOvertimeCalculation { private get; set; }
        public Dratara.Daldefen.Domain.Entities.TimeValue From
        {
            // Only the time of day is kept, so an editor value of 21 Feb 2014 08:30 yields 08:30.
            get { return Dratara.Daldefen.Domain.Entities.TimeValue.FromTimeSpan(this.timeEditFrom.Time.TimeOfDay); }
        }
        public Dratara.Daldefen.Domain.Entities.TimeValue To
        {
            get { return Dratara.Daldefen.Domain.Entities.TimeValue.FromTimeSpan(this.timeEditTo.Time.TimeOfDay); }
        }

        #endregion

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        #region ICalendarDayTypeOvertimeAddViewLocalizableElements Members

        /// <summary>
        /// Stored only; applied to the caption when one of the two customize methods runs.
        /// </summary>
        public string LabelAttendanceType
        {
            get;
            set;
        }

        public string LabelAttendanceTypeAfterAccept
        {
            get;
            set;
        }

        public string LabelAttendanceTypeAfterReject
        {
            // Writes both the visible caption and the customization-form text so they stay in
            // step.
            set { this.itemAttendanceTypeAfterReject.Text = this.itemAttendanceTypeAfterReject.CustomizationFormText = value; }
        }

        public string LabelOvertimeCountType
        {
            set { this.itemOvertimeCountType.Text = this.itemOvertimeCountType.CustomizationFormText = value; }
        }

        public string LabelIsAcceptable
        {
            // Goes to the check box's own caption, because the layout item hides its text.
            set { this.checkIsAcceptable.Text = this.itemIsAcceptable.CustomizationFormText = value; }
        }

        public string LabelFrom
        {
            set { this.itemFrom.Text = this.itemFrom.CustomizationFormText = value; }
        }

        public string LabelTo
        {
            set { this.itemTo.Text = this.itemTo.CustomizationFormText = value; }
        }

        public string ComboBoxAttendanceTypeNullText
        {
            // One value serves as the empty-state text for both attendance-type lookups.
            set { this.lueAttendanceTypes.Properties.NullText = this.lueAttendanceTypeAfterReject.Properties.NullText = value; }
        }

        #endregion
    }
}
