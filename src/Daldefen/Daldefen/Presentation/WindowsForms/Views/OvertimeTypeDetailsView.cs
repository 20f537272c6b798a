/*
 * A details panel that shows one overtime type, with its child controls set read-only through a
 * helper when the panel loads. FillControls copies the entity's code, name, start event label,
 * color, working-hours flag and description into the editors, and ClearControls resets them. The
 * Label and Text setters push localized captions into the layout items. Command state changes for
 * command code 1 are dropped, and all other commands are passed on to the base DetailsView.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class OvertimeTypeDetailsView : DetailsView, IOvertimeTypeDetailsView
    {
        public OvertimeTypeDetailsView()
        {
            InitializeComponent();
        }

        private void OvertimeTypeDetailControlLoad(object sender, System.EventArgs e)
        {
            // This runs from Load, after InitializeComponent has already created every editor, so
            // the helper can reach all of them.
            SetControlsEditMode();
            PrintButtonVisibility = BarItemVisibility.Never;
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // A command with code 1 returns before base.SetCommandState, so its state is never
                // changed by this view.
                case 1:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            // A null EditValue makes the editor show the text set through StartEventTypeNullText
            // instead of an empty box.
            txtStartEventType.EditValue = null;
            colorEdit.EditValue = null;
            checkIncludeInWorkingHours.Checked = false;
            txtDescription.Text = string.Empty;
        }

        public new IOvertimeTypeDetailsViewEvents EventsHandler
        {
            // The explicit cast needs the stored base handler to implement
            // IOvertimeTypeDetailsViewEvents; a null handler passes through as null.
            get => (IOvertimeTypeDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(OvertimeType OvertimeType)
        {
            // A null entity leaves the current editor values unchanged, but the delete button is
            // still hidden below.
            if (OvertimeType != null)
            {
                txtCode.Text = OvertimeType.Code;
                txtName.Text = OvertimeType.Name;
                if (OvertimeType.StartEventType != null)
                    txtStartEventType.EditValue = OvertimeType.StartEventType.CodeAndName;
                else
                    txtStartEventType.EditValue = null;
                // Color is nullable, so a missing color clears the editor rather than keeping the
                // color left over from the previous entity.
                if (OvertimeType.Color.HasValue == true)
                    colorEdit.EditValue = OvertimeType.Color.Value;
                else
                    colorEdit.EditValue = null;
                checkIncludeInWorkingHours.Checked = OvertimeType.IncludeIntoWorkingHours;
                txtDescription.Text = OvertimeType.Description;
            }
            // This runs whether or not an entity was supplied.
            DeleteButtonVisibility = BarItemVisibility.Never;
        }

        public DaldefenMasterWorkModeTypes WorkMode { get; set; }

        public void OnTestCommand()
        {
            // If no handler is attached, the test command does nothing.
            EventsHandler?.OnTestCommand();
        }

        #region Property For Localization

        public string LabelName
        {
            // The same localized string goes to both the visible caption and the
            // customization-form text, and every other setter in this region follows that pattern.
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelCode
        {
            set => itemCode.Text = itemCode.CustomizationFormText = value;
        }

        public string LabelStartEventType
        {
            set => itemStartEvent.Text = itemStartEvent.CustomizationFormText = value;
        }

        public string LabelColor
        {
            set => itemColor.Text = itemColor.CustomizationFormText = value;
        }

        public string LabelIncludeInWorkingHours
        {
            set => itemIncludeInWorkingHours.Text = itemIncludeInWorkingHours.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        public string StartEventTypeNullText
        {
            set => txtStartEventType.Properties.NullText = value;
        }

        #endregion


    }
}
