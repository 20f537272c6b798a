/*
 * Edits the fields of an OvertimeType: code, name, start event type, color, an
 * include-in-working-hours flag and description. The presenter behind EventsHandler supplies the
 * event-type list through FillEventTypes and loads an entity through SetDefaultValues. It then
 * reads the edited values back through the getter properties. The Label and ComboBox setters
 * replace the designer's placeholder captions with localized text.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class OvertimeTypeAddView : AddView, IOvertimeTypeAddView
    {
        public OvertimeTypeAddView()
        {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Sets state of the command.
        /// </summary>
        /// <remarks>
        /// Default implementation disables command upon Closed state and executed state for all commands exept Cancel.
        /// </remarks>
        /// <param name="command">Command to set the state for.</param>
        /// <param name="commandState">The command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // A command whose CommandCode is 1 returns early, so the base class never changes its
            // state; every other code falls through to the base handling.
            switch (command.CommandCode)
            {
                case 1:
                    return;
                default:
                    break;
            }
            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Clears the control's.
        /// </summary>
        public override void ClearControls()
        {
            // Resets the same six controls that SetDefaultValues fills, so the two methods stay in
            // step when a field is added.
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            // The lookup and color editor are set to null rather than a default, so they show no
            // selection.
            lueStartEvent.EditValue = null;
            colorEdit.EditValue = null;
            checkIncludeInWorkingHours.Checked = false;
            txtDescription.Text = string.Empty;
        }

        protected override void SetActiveControl()
        {
            // The code editor sits at the top of the General group, so focus starts on the first
            // field.
            ActiveControl = txtCode;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the code, name and color editors are handed to ShowErrors.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { txtCode, txtName, colorEdit});
        }

        #endregion

        #region IOvertimeTypeAddView Members
        /// <summary>
        /// Event handler to respond user events.
        /// </summary>
        public IOvertimeTypeAddViewEvents EventsHandler
        {
            // The base handler must implement IOvertimeTypeAddViewEvents; a null handler casts to
            // null, but any other type throws InvalidCastException here.
            get { return (IOvertimeTypeAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        ///<summary>
        /// Method to set default values to Add OvertimeType view
        ///</summary>
        ///<param name="OvertimeType"></param>
        public void SetDefaultValues(OvertimeType OvertimeType)
        {
            this.txtCode.Text = OvertimeType.Code;
            this.txtName.Text = OvertimeType.Name;
            // The lookup's ValueMember is "ID", so it receives the event type ID; it shows
            // CodeAndName text only if FillEventTypes supplied a list containing that ID.
            if (OvertimeType.StartEventTypeID.HasValue)
                this.lueStartEvent.EditValue = OvertimeType.StartEventTypeID.Value;
            else
                this.lueStartEvent.EditValue = null;
            // The designer sets StoreColorAsInteger, so the color travels as an int both into the
            // editor and out through the Color property.
            if (OvertimeType.Color.HasValue)
                this.colorEdit.EditValue = OvertimeType.Color.Value;
            else
                this.colorEdit.EditValue = null;
            this.checkIncludeInWorkingHours.Checked = OvertimeType.IncludeIntoWorkingHours;
            this.txtDescription.Text = OvertimeType.Description;
        }

        ///<summary>
        /// Method to fill data sources
        ///</summary>
        ///<param name="eventTypes"></param>
        public void FillEventTypes(IList<EventType> eventTypes)
        {
            // Each EventType in the list is shown in Code and Name columns and selected by its ID,
            // as configured in the designer.
            this.lueStartEvent.Properties.DataSource = eventTypes;
        }

        /// <summary>
        /// MaxLength caps the name at 254 characters and the code at 3, so these getters never
        /// return longer text.
        /// </summary>
        public string FullName { get { return txtName.Text; } }
        public string Code { get { return txtCode.Text; } }
        /// <summary>
        /// The lookup value is converted by ConversionHelper; an empty lookup was set to null by
        /// ClearControls or SetDefaultValues.
        /// </summary>
        public int? StartEventTypeID { get { return ConversionHelper.AsNullableIntValue(lueStartEvent.EditValue); } }
        public int? Color { get { return ConversionHelper.AsNullableIntValue(colorEdit.EditValue); } }
        public bool IncludeInWorkingHours { get { return checkIncludeInWorkingHours.Checked; } }
        public string Description { get { return txtDescription.Text; } }

        #endregion

        #region OvertimeType AddView Members

        public void OnTestCommand()
        {
            // With no handler attached, the test command does nothing.
            if (this.EventsHandler != null)
                this.EventsHandler.OnTestCommand();
        }

        #endregion

        #region IOvertimeTypeAddViewLocalizableElements Members

        /// <summary>
        /// Each label setter writes the same text to the visible caption and to the customization
        /// form text.
        /// </summary>
        public string LabelName
        { set { this.itemName.Text = this.itemName.CustomizationFormText = value; } }
        public string LabelCode
        { set { this.itemCode.Text = this.itemCode.CustomizationFormText = value; } }
        public string LabelStartEventType
        { set { this.itemStartEvent.Text = this.itemStartEvent.CustomizationFormText = value; } }
        public string LabelColor
        { set { this.itemColor.Text = this.itemColor.CustomizationFormText = value; } }
        public string LabelIncludeInWorkingHours
        { set { this.itemIncludeInWorkingHours.Text = this.itemIncludeInWorkingHours.CustomizationFormText = value; } }
        public string LabelDescription
        { set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; } }

        public string GroupGeneralText
        { set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; } }

        public string ComboBoxStartEventTypeNullText
        { set { this.lueStartEvent.Properties.NullText = value; } }
        /// <summary>
        /// A caption is set only when a column with that field name exists; the designer adds
        /// "Code" and "Name" columns.
        /// </summary>
        public string ComboBoxStartEventTypeColumnCodeCaption
        { set { if (lueStartEvent.Properties.Columns["Code"] != null) lueStartEvent.Properties.Columns["Code"].Caption = value; } }
        public string ComboBoxStartEventTypeColumnNameCaption
        { set { if (lueStartEvent.Properties.Columns["Name"] != null) lueStartEvent.Properties.Columns["Name"].Caption = value; } }
        #endregion
    }
}
