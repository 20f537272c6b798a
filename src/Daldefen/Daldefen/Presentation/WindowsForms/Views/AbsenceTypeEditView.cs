/*
 * Edit view for an absence type. The presenter fills the editors from an AbsenceType entity and a
 * list of event types, then reads the edited values back through read-only properties. Label
 * setters write localized captions into the layout items built by the designer. Validation errors
 * are shown against a fixed set of editors, and state changes for the save command are ignored
 * here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Edit view for an absence type.
	/// </summary>
    public partial class AbsenceTypeEditView : EditView, IAbsenceTypeEditView
    {
		#region Constructors		

		public AbsenceTypeEditView()
		{
			InitializeComponent();
		}
		#endregion

		#region View Base Implementation	
	
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// The save command returns early, so the base class never changes its state through
			// this view; every other command falls through to the base.
			switch (command.CommandCode)
			{
				case (short)CommandNames.SaveCommand:
				{
					return;
				}							
			}

			base.SetCommandState(command, commandState);
		}


		
		/// <summary>
		/// Nullable editors are reset to null rather than a default value, so the lookup shows its
		/// null text and the color editor is blank.
		/// </summary>
		public override void ClearControls()
		{
			txtCode.Text = string.Empty;
			txtName.Text = string.Empty;
            lueStartEvent.EditValue = null;
            colorEdit.EditValue = null;
		    checkIncludeInWorkingHours.Checked = false;
		    checkLeave.Checked = false;
		    checkShowInWebApp.Checked = false;
		    checkLimitEnabled.Checked = false;
            txtDescription.Text = string.Empty;
		}
		
		protected override void SetActiveControl()
		{
			// Focus goes to the code editor, the first field in the layout.
			this.ActiveControl = txtCode;
		}
		#endregion
		
		#region View Extended Implementation	
		
		/// <summary>
		/// Gets or sets the absence type events handler.
		/// </summary>
		/// <value>The absence type events handler.</value>
		public new IAbsenceTypeEditViewEvents EventsHandler 
		{
			get 
			{
				// The cast throws if the base holds a handler that does not implement
				// IAbsenceTypeEditViewEvents; a null handler passes through as null.
				return (IAbsenceTypeEditViewEvents)base.EventsHandler;
			}
			set 
			{
				base.EventsHandler = value;
			}
		}
		
		/// <summary>
		/// Fills the absence type controls.
		/// </summary>
		/// <param name="absenceType">Type of the absence.</param>
		public void FillControls(AbsenceType absenceType)
        {
            // Throws if absenceType is null.
            txtCode.Text = absenceType.Code;
            txtName.Text = absenceType.Name;
            // A missing start event type becomes a null edit value rather than 0, so no list entry
            // is selected.
            if (absenceType.StartEventTypeID.HasValue)
                lueStartEvent.EditValue = absenceType.StartEventTypeID.Value;
            else
                lueStartEvent.EditValue = null;
            // The color editor stores colors as integers, so the entity's integer value can be
            // assigned directly.
            if (absenceType.Color.HasValue)
                colorEdit.EditValue = absenceType.Color.Value;
            else
                colorEdit.EditValue = null;
            checkIncludeInWorkingHours.Checked = absenceType.IncludeIntoWorkingHours;
            checkLeave.Checked = absenceType.IsLeave;
            checkShowInWebApp.Checked = absenceType.ShowInWebApp;
            checkLimitEnabled.Checked = absenceType.LimitEnabled;
            txtDescription.Text = absenceType.Description;
		}

        public void FillEventTypes(IList<EventType> eventTypes)
        {
            // Items must expose ID, Code and Name, because the lookup uses ID as its value and
            // Name as its display text. The selected value matches the entity's StartEventTypeID.
            lueStartEvent.Properties.DataSource = eventTypes;
        }

		//Methods
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
            // Only the code, name, color and leave editors are passed, so errors can be shown next
            // to these four fields only.
            ShowErrors(validationResult, new Control[] { txtCode, txtName, colorEdit,  checkLeave  });
		}		
		#endregion
		
		#region IAbsenceTypeEditView Implementation		
		
		public string FullName 
		{
			// Returns the name editor's text, the same field that FillControls sets from Name.
			get { return txtName.Text; }
		}
		
		public string Code 
		{
			get { return txtCode.Text; }
		}
		
		public int? StartEventTypeID 
		{
            // The edit value is an event type ID taken from the lookup's value member, or null
            // when nothing is selected.
            get { return ConversionHelper.AsNullableIntValue(lueStartEvent.EditValue); }
		}

	    public int? Color
	    {
            // The value is an integer because the color editor stores colors as integers.
            get { return ConversionHelper.AsNullableIntValue(colorEdit.EditValue); }
	    }

	    public bool IncludeInWorkingHours
	    {
            get { return checkIncludeInWorkingHours.Checked; }
	    }

        public bool IsLeave
	    {
            get { return checkLeave.Checked; }
	    }

        public bool ShowInWebApp
	    {
            get { return checkShowInWebApp.Checked; }
	    }

        public bool LimitEnabled
        {
            get { return checkLimitEnabled.Checked; }
        }

        public string Description 
		{
            get { return txtDescription.Text; }
		}
			
		#endregion

		public void OnTestCommand()
		{
			// Does nothing when no events handler is attached.
			this.EventsHandler?.OnTestCommand();
		}

		#region IAbsenceTypeEditViewLocalizableElements Implementation
		
		public string LabelName
		{
            // Caption and customization text are kept equal, so the layout customization form
            // shows the localized label.
            set { itemName.Text = itemName.CustomizationFormText = value; }
		}

        public string LabelCode
        {
            set { itemCode.Text = itemCode.CustomizationFormText = value; }
        }

        public string LabelStartEventType
        {
            set { itemStartEvent.Text = itemStartEvent.CustomizationFormText = value; }
        }

	    public string LabelColor
	    {
	        set { itemColor.Text = itemColor.CustomizationFormText = value; }
	    }

	    public string LabelIncludeInWorkingHours
	    {
	        set { itemIncludeInWorkingHours.Text = itemIncludeInWorkingHours.CustomizationFormText = value; }
	    }

        public string LabelIsLeave
	    {
            set { itemLeave.Text = itemLeave.CustomizationFormText = value; }
	    }
        public string LabelShowInWebApp
	    {
            set { itemShowInWebApp.Text = itemShowInWebApp.CustomizationFormText = value; }
	    }

        public string LabelLimitEnabled
        {
            set { itemLimitEnabled.Text = itemLimitEnabled.CustomizationFormText = value; }
        }
        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string ComboBoxStartEventTypeNullText
        {
            set { lueStartEvent.Properties.NullText = value; }
        }

        public string ComboBoxStartEventTypeColumnCodeCaption
        {
            set
            {
                // The indexer is checked before use; the column is looked up by the field name
                // given when the lookup's columns were created.
                if (lueStartEvent.Properties.Columns["Code"] != null)
                    lueStartEvent.Properties.Columns["Code"].Caption = value;
            }
        }

        public string ComboBoxStartEventTypeColumnNameCaption
        {
            set
            {
                if (lueStartEvent.Properties.Columns["Name"] != null)
                    lueStartEvent.Properties.Columns["Name"].Caption = value;
            }
        }

		#endregion
    }
}
