/*
 * Shows one overtime record and blocks changes to it. On load, every child editor is made
 * read-only and the print button is hidden. SetCommandState hides delete and edit whatever command
 * it receives, so the view offers no way to change the record. FillControls copies an
 * EmployeeOvertime's display names, dates and comment into the editors, and ClearControls resets
 * the same ten editors.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class OvertimeDetailsView : DetailsView, IOvertimeDetailsView
    {
        public OvertimeDetailsView()
        {
            // InitializeComponent must run first: it creates every editor and layout item the
            // other members use, and it wires GroupDetailControlLoad to the Load event.
            InitializeComponent();
        }

        private void GroupDetailControlLoad(object sender, System.EventArgs e)
        {
            // Runs once the control loads, after InitializeComponent has added all editors to the
            // layout control, so each one is read-only before the user can type.
            SetControlsEditMode();

            PrintButtonVisibility = BarItemVisibility.Never;
        }

        private void SetControlsEditMode()
        {
            // The true argument switches read-only on, and nothing in this view switches it back
            // off.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void ClearControls()
        {
            // Text editors get an empty string, while the four date editors below get null, which
            // leaves a DateEdit blank instead of showing a date.
            txtWho.EditValue = string.Empty;
            txtGroup.EditValue = string.Empty;
            txtAttendanceType.EditValue = string.Empty;
            dateEditDayDate.EditValue = null;
            dateStartDate.EditValue = null;
            dateEditEndDate.EditValue = null;
            txtStatus.EditValue = string.Empty;
            txtStatusUpdatedBy.EditValue = string.Empty;
            dateEditStatusUpdatedDate.EditValue = null;
            txtComment.Text = string.Empty;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Neither argument is read and the base method is not called, so every call just hides
            // delete and edit.
            base.DeleteButtonVisibility = BarItemVisibility.Never;
            base.EditButtonVisibility = BarItemVisibility.Never;
        }

        public IOvertimeDetailsViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if base.EventsHandler holds a handler that does
            // not implement IOvertimeDetailsViewEvents.
            get => (IOvertimeDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(EmployeeOvertime overtime)
        {
            // overtime must not be null, because each property is read from it directly.
            txtWho.EditValue = overtime.EmployeeDisplayName;
            txtGroup.EditValue = overtime.EmployeeDisplayGroupName;
            txtAttendanceType.EditValue = overtime.CurrentAttendanceTypeDisplayName;
            dateEditDayDate.EditValue = overtime.DayDate;
            // StartDate and EndDate go to editors that display and edit only HH:mm, so their date
            // part is not shown; DayDate carries the day.
            dateStartDate.EditValue = overtime.StartDate;
            dateEditEndDate.EditValue = overtime.EndDate;
            txtStatus.EditValue = overtime.StatusDisplayName;
            txtStatusUpdatedBy.EditValue = overtime.StatusUpdatedByOperatorDisplayName;
            // Shown and edited with the "g" format, which is a short date followed by a short
            // time.
            dateEditStatusUpdatedDate.EditValue = overtime.StatusUpdatedDate;
            txtComment.Text = overtime.Comment;
        }

        public string LabelWho
        {
            // The chained assignment stores value in CustomizationFormText and then in Text,
            // keeping the caption and the customization-form label equal; every Label setter and
            // GroupGeneralText follow this pattern.
            set => itemWho.Text = itemWho.CustomizationFormText = value;
        }

        public string LabelGroup
        {
            set => itemGroup.Text = itemGroup.CustomizationFormText = value;
        }

        public string LabelCurrentAttendanceType
        {
            set => itemCurrentCurrentAttendanceType.Text = itemCurrentCurrentAttendanceType.CustomizationFormText = value;
        }

        public string LabelDayDate
        {
            set => itemDayDate.Text = itemDayDate.CustomizationFormText = value;
        }

        public string LabelStartDate
        {
            set => itemStartDate.Text = itemStartDate.CustomizationFormText = value;
        }

        public string LabelEndDate
        {
            set => itemEndDate.Text = itemEndDate.CustomizationFormText = value;
        }

        public string LabelStatus
        {
            set => itemStatus.Text = itemStatus.CustomizationFormText = value;
        }

        public string LabelStatusUpdatedDate
        {
            set => itemStatusUpdatedDate.Text = itemStatusUpdatedDate.CustomizationFormText = value;
        }

        public string LabelStatusUpdatedBy
        {
            set => itemStatusUpdatedBy.Text = itemStatusUpdatedBy.CustomizationFormText = value;
        }

        public string LabelComment
        {
            set => itemComment.Text = itemComment.CustomizationFormText = value;
        }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }
    }
}
