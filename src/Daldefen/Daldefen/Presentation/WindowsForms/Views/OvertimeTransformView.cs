/*
 * Edit view for changing the attendance type and comment of an employee overtime record. The
 * caller fills the attendance-type lookup, then either fills the read-only who, group, day, start
 * and end fields from one EmployeeOvertime or hides them for a multi-selection. The edited values
 * are read back through CurrentAttendanceTypeID and Comment. Command 131 drives the OK button,
 * command 1 is ignored, and every other command goes to the base EditView.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class OvertimeTransformView : EditView, IOvertimeTransformView
    {
        public OvertimeTransformView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For code 131, the Enabled state shows and enables OK, Disabled hides it, and any other
        /// state shows it greyed out; code 1 is swallowed so the base never sees it.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 131:
                    this.btnOK.Enabled = commandState == CommandState.Enabled;
                    this.btnOK.Visible = commandState != CommandState.Disabled;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// The lookup is reset to an empty string rather than null, so CurrentAttendanceTypeID then
        /// reads whatever ConversionHelper.AsIntValue makes of that.
        /// </summary>
        public override void ClearControls()
        {
            this.txtWho.Text = string.Empty;
            this.txtGroup.Text = string.Empty;
            this.lueCurrentAttendanceType.EditValue = string.Empty;
            this.dateEditDayDate.EditValue = null;
            this.dateStartDate.EditValue = null;
            this.dateEditEndDate.EditValue = null;
            this.txtComment.Text = string.Empty;
        }

        /// <summary>
        /// Focus starts on the lookup because every editor except it and the comment is read-only
        /// in the designer.
        /// </summary>
        protected override void SetActiveControl()
        {
            this.ActiveControl = this.lueCurrentAttendanceType;
        }

        /// <summary>
        /// Only the comment and attendance-type editors get error marks, matching the only two
        /// values this view returns.
        /// </summary>
        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            base.ShowErrors(validationResult, this.txtComment, this.lueCurrentAttendanceType);
        }

        #region OvertimeTransform ivew contract implementation

        /// <summary>
        /// Hides the base property with a typed one; the getter casts, so a handler set through the
        /// base that lacks IOvertimeTransformViewEvents throws InvalidCastException here.
        /// </summary>
        public new IOvertimeTransformViewEvents EventsHandler
        {
            get { return (IOvertimeTransformViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillAttendanceTypes(IList<AttendanceTypeBase> attendanceTypes)
        {
            // The designer sets the lookup to match rows by their ID property and to display
            // CodeAndName.
            this.lueCurrentAttendanceType.Properties.DataSource = attendanceTypes;
        }

        public void FillControls(EmployeeOvertime overtime)
        {
            this.txtWho.Text = overtime.EmployeeDisplayName;
            this.txtGroup.Text = overtime.EmployeeDisplayGroupName;
            dateEditDayDate.EditValue = overtime.DayDate;
            dateStartDate.EditValue = overtime.StartDate;
            dateEditEndDate.EditValue = overtime.EndDate;
            txtComment.Text = overtime.Comment;
            this.lueCurrentAttendanceType.EditValue = overtime.CurrentAttendanceTypeID;
        }

        /// <summary>
        /// Leaves only attendance type and comment visible and shrinks ParentHeight by 150 from the
        /// designed 248; a second call would subtract another 150.
        /// </summary>
        public void CustomizeViewForMultiSelected()
        {
            itemWho.Visibility = LayoutVisibility.Never;
            itemGroup.Visibility = LayoutVisibility.Never;
            itemDayDate.Visibility = LayoutVisibility.Never;
            itemStartDate.Visibility = LayoutVisibility.Never;
            itemEndDate.Visibility = LayoutVisibility.Never;
            ParentHeight -= 150;
        }

        public int CurrentAttendanceTypeID
        {
            // EditValue holds the selected row's ID, per the lookup's ValueMember.
            get { return ConversionHelper.AsIntValue(this.lueCurrentAttendanceType.EditValue); }
        }

        public string Comment
        {
            get { return txtComment.Text; }
        }

        public string LabelWho
        {
            // Each label setter writes both the runtime caption and the customization-form text,
            // so the two never differ.
            set { this.itemWho.Text = this.itemWho.CustomizationFormText = value; }
        }

        public string LabelGroup
        {
            set { this.itemGroup.Text = this.itemGroup.CustomizationFormText = value; }
        }

        public string LabelCurrentAttendanceType
        {
            set { this.itemCurrentCurrentAttendanceType.Text = this.itemCurrentCurrentAttendanceType.CustomizationFormText = value; }
        }
        public string LabelDayDate
        {
            set { this.itemDayDate.Text = this.itemDayDate.CustomizationFormText = value; }
        }
        public string LabelStartDate
        {
            set { this.itemStartDate.Text = this.itemStartDate.CustomizationFormText = value; }
        }
        public string LabelEndDate
        {
            set { this.itemEndDate.Text = this.itemEndDate.CustomizationFormText = value; }
        }

        public string LabelComment
        {
            set { this.itemComment.Text = this.itemComment.CustomizationFormText = value; }
        }


        #endregion

    }
}
