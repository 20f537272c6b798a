using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Provee la el control que establece el modo en que se visualizan los datos de un evento DALDEFEN
	/// </summary>
	public partial class EventTypeDetailsView : DetailsView, IEventTypeDetailsView, IEventTypeDetailsViewEvents
	{
		/// <summary>
		/// Command code of the test command, which SetCommandState keeps out of the base handling.
		/// </summary>
		private const short CommandCodeTest = 1;

		#region Constructor

		/// <summary>
		/// Incializa una instancia de la clase <see cref="EventTypeDetailsView"/> 
		/// </summary>
		public EventTypeDetailsView()
		{
			InitializeComponent();
		}
		#endregion
		#region Private Members

		private void EventTypeDetailControlLoad(object sender, EventArgs e)
		{
			// Every child control is made read-only when the view loads, so this view never edits
			// an event type.
			SetControlsEditMode();

			PrintButtonVisibility = BarItemVisibility.Never;
		}
		/// <summary>
		/// Establece los controles de la vista en modo de solo lectura
		/// </summary>
		private void SetControlsEditMode()
        {
            this.SetChildrenReadOnly(true);
        }

        #endregion
		#region Public Methods

        /// <summary>
        /// Establece el estado del comando command a commandState
        /// </summary>
        /// <param name="command">comando</param>
        /// <param name="commandState">estado del comando</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Runs on every command state change, so delete stays hidden for as long as the view
			// is in Educativa mode. Nothing here shows it again if the mode later changes.
			if (WorkMode == global::Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes.Educativa)
			{
				DeleteButtonVisibility = BarItemVisibility.Never;
			}
			// Code CommandCodeTest (1) is deliberately left out of the base handling, so the base
			// class never changes the state of the test command; every other command goes through
			// the base.
			switch (command.CommandCode)
			{
				case CommandCodeTest:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}
		/// <summary>
		/// Limpia los controles de la vista
		/// </summary>
		public override void ClearControls()
		{
			// Only the code and name are cleared here; the three check boxes keep their last
			// values.
			spinCode.EditValue = null;
			txtName.Text = string.Empty;		
		}
		#endregion
		#region IEventTypeDetailsView Members

		/// <summary>
		/// Obtiene o establece los mnanejadores de eventos a los cuales delegar los eventos
		/// </summary>
		public new IEventTypeDetailsViewEvents EventsHandler
		{
			// The base handler must implement IEventTypeDetailsViewEvents, or this cast throws
			// InvalidCastException.
			get { return (IEventTypeDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}
		/// <summary>
		/// llena los controles con los datos de <c>eventType</c>
		/// </summary>
		/// <param name="eventType">Evento DALDEFEN</param>
		public void FillControls(EventType eventType)
		{
			// A null eventType changes nothing, so the previous event's values stay on screen
			// unless ClearControls is called first.
			if (eventType != null)
			{
				spinCode.EditValue = eventType.Code;
				txtName.Text = eventType.Name;
				chxNoStandardInput.Checked = eventType.NonStandardInput;
				chxNoStandardOutput.Checked = eventType.NonStandardOutput;
				checkShowInWebApp.Checked = eventType.ShowInWebApp;
			}
		}
		/// <summary>
		/// Fija el modo de trabajo de la vista
		/// </summary>
		/// <param name="workMode">Modo de trabajo</param>
		public void FillWorkMode(Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes workMode)
		{
			// SetCommandState reads this mode, so set it before command states are applied.
			WorkMode = workMode;
		}
		/// <summary>
		/// Obtiene el modo de trabajo del DALDEFEN Master
		/// </summary>
		public Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes WorkMode { get; set; }
		/// <summary>
		/// Metodo que se dispara cuando el comando "Test" se ha ejecutado
		/// </summary>
		public void OnTestCommand()
		{
			// If no handler is set, the test command is simply ignored.
			EventsHandler?.OnTestCommand();
		}
		#endregion
		#region IEventTypeDetailsViewLocalizableElements Members

		/// <summary>
		/// Establece el texto del label del nombre del evento DALDEFEN
		/// </summary>
		public string LabelName
		{
			// The caption and the customization form text always get the same value.
			set { itemName.Text = itemName.CustomizationFormText = value; }
		}
		/// <summary>
		/// Establece el texto del label del código del evento DALDEFEN
		/// </summary>
		public string LabelCode
		{
			set { itemCode.Text = itemCode.CustomizationFormText = value; }
		}
		/// <summary>
		/// Establece el texto del check de configurar NonStandardInput
		/// </summary>
		public string LabelNonStandardInput
		{
			set { chxNoStandardInput.Text = itemNoStandardInput.CustomizationFormText = value; }
		}
		/// <summary>
		/// Establece el texto del check de configurar NonStandardOutput
		/// </summary>
		public string LabelNonStandardOutput
		{
			set { chxNoStandardOutput.Text = itemNoStandardOutput.CustomizationFormText = value; }
		}
		public string LabelShowInWebApp
		{
			set { checkShowInWebApp.Text =  value; }
		}

		/// <summary>
		/// Establece el texto del grupo general de controles de la vista
		/// </summary>
		public string GroupGeneralText
		{
			set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
		}

		#endregion
	}
}
