namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Dratara.Application.Commands;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Presentation.Utils.Helpers;

    /// <summary>
    /// Define la vista para el formato de exportación.
    /// </summary>
    public partial class ExportEntryFormatDetailsView : DetailsView, IExportEntryFormatDetailsView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportEntryFormatDetailsView"/> class.
        /// </summary>
        public ExportEntryFormatDetailsView()
        {
            this.InitializeComponent();
            // The empty context menu is added to the components container, so it is disposed
            // together with the view in Dispose.
            this.components.Add(new ContextMenu());
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Sucede cuando se cargan los datos del control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="EventArgs"/> that contains the event data.</param>
        private void ExportEntryFormatDetailControlLoad(object sender, EventArgs e)
        {
            // Edit mode is applied on Load rather than in the constructor, so it runs once the
            // child controls exist and covers every editor created by InitializeComponent.
            this.SetControlsEditMode();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the controls edit mode.
        /// </summary>
        private void SetControlsEditMode()
        {
            // The view is display-only: every child editor is made read-only. The delimiter editor
            // is then disabled as a separate step after the read-only pass, so it ends up disabled
            // rather than only read-only.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            this.exportEntryFormatDetailsControl.SetDelimiterEditorToDisable();
        }

        #endregion

        #region Implementación de la interface IExportEntryFormatDetailsView

        /// <summary>
        /// Cambia el estado del comando en la Interface de usuario
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command codes are handled by number; codes not listed here fall to the base class
            // except 1, which is swallowed so no base state change is applied for it.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    // Command 4 applies the base state first, then forces the ID editor enabled
                    // but read-only, so the ID stays visible and selectable yet cannot be edited
                    // whatever the base call set. Reversing the order would let the base call
                    // override these two settings.
                    this.exportEntryFormatDetailsControl.txtID.Enabled = true;
                    this.exportEntryFormatDetailsControl.txtID.Properties.ReadOnly = true;
                    break;
                case 7:
                    // Command 7 only hides the print button; the incoming command state is ignored
                    // and the base class is never called for this code, so printing stays
                    // unavailable on this screen.
                    this.DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Limpia el contenido de los controles.
        /// </summary>
        public override void ClearControls()
        {
            // Clearing is delegated to the inner control only; the toolbar and error label are
            // left unchanged.
            this.exportEntryFormatDetailsControl.ClearControls();
        }

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IExportEntryFormatDetailsViewEvents EventsHandler
        {
            get
            {
                // The base handler is cast to the specific interface; a handler of another type
                // set through the base property makes this getter throw InvalidCastException.
                return (IExportEntryFormatDetailsViewEvents)base.EventsHandler;
            }

            set
            {
                // Stored in the base property, so the base class and this view share one handler.
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Carga la información de un formato de exportación en los controles.
        /// </summary>
        /// <param name="exportEntryFormat">Instancia de la clase <see cref="ExportEntryFormat"/> a cargar.</param>
        public void FillControls(ExportEntryFormat exportEntryFormat)
        {
            // Loading the entity is delegated entirely to the inner details control; this view
            // keeps no copy of it.
            this.exportEntryFormatDetailsControl.FillControls(exportEntryFormat);
        }

        /// <summary>
        /// Carga las listas del control.
        /// </summary>
        /// <param name="dataSourceTypes">The data source types.</param>
        /// <param name="paddingModes">The padding modes.</param>
        public void FillLists(IList dataSourceTypes, IList paddingModes)
        {
            // Both lists go straight to the inner control, which binds the data source and padding
            // mode choices.
            this.exportEntryFormatDetailsControl.FillLists(dataSourceTypes, paddingModes);
        }

        /// <summary>
        /// Notifica el comando de prueba al manejador de eventos.
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler attached, the test request is dropped without error.
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnTestCommand();
            }
        }
        #endregion

        #region IExportEntryFormatDetailsViewLocalizableElements

        /// <summary>
        /// Gets or sets the group general text.
        /// </summary>
        /// <value>The group general text.</value>
        public string GroupGeneralText
        {
            set
            {
                // The localizable captions below are write-only and forward to the inner control;
                // the view keeps no value, so there is nothing to read back.
                this.exportEntryFormatDetailsControl.GroupGeneralText = value;
            }
        }

        /// <summary>
        /// Gets or sets the tabCaptionDateTimeFormat text.
        /// </summary>
        /// <value>The tabCaptionDateTimeFormat text.</value>
        public string TabCaptionDateFormat
        {
            set
            {
                this.exportEntryFormatDetailsControl.TabCaptionDateFormat = value;
            }
        }

        /// <summary>
        /// Gets or sets the tabCaptionEventTypeCode.
        /// </summary>
        /// <value>The tabCaptionEventTypeCode text.</value>
        public string TabCaptionEventTypeCode
        {
            set
            {
                this.exportEntryFormatDetailsControl.TabCaptionEventTypeCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the tabCaptionDaldefenNumber text.
        /// </summary>
        /// <value>The tabCaptionDaldefenNumber text.</value>
        public string TabCaptionDaldefenNumber
        {
            set
            {
                this.exportEntryFormatDetailsControl.TabCaptionDaldefenNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the TabCaptionCustomText text.
        /// </summary>
        /// <value>
        /// The TabCaptionCustomText text.
        /// </value>
        public string TabCaptionOthers
        {
            set
            {
                this.exportEntryFormatDetailsControl.TabCaptionOthers = value;
            }
        }

        /// <summary>
        /// Gets or sets the label name.
        /// </summary>
        /// <value>The label name.</value>
        public string LabelName
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelName = value;
            }
        }

        /// <summary>
        /// Gets or sets the label description.
        /// </summary>
        /// <value>The label description.</value>
        public string LabelDescription
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets the label data source type.
        /// </summary>
        /// <value>The label data source type.</value>
        public string LabelDataSourceType
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelDataSourceType = value;
            }
        }

        /// <summary>
        /// Gets or sets the label delimiter.
        /// </summary>
        /// <value>The label delimiter.</value>
        public string LabelDelimiter
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelDelimiter = value;
            }
        }

        /// <summary>
        /// Gets or sets the label date time format.
        /// </summary>
        /// <value>The label date time format.</value>
        public string LabelDateTimeFormat
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelDateTimeFormat = value;
            }
        }

        /// <summary>
        /// Gets or sets the label event type code enter.
        /// </summary>
        /// <value>The label event type code enter.</value>
        public string LabelEventTypeCodeEntry
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelEventTypeCodeEntry = value;
            }
        }

        /// <summary>
        /// Gets or sets the label event type code exit.
        /// </summary>
        /// <value>The label event type code exit.</value>
        public string LabelEventTypeCodeExit
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelEventTypeCodeExit = value;
            }
        }

        /// <summary>
        /// Gets or sets the label daldefen number padding mode.
        /// </summary>
        /// <value>The label daldefen number padding mode.</value>
        public string LabelDaldefenNumberPaddingMode
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelDaldefenNumberPaddingMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the label daldefen number length.
        /// </summary>
        /// <value>The label daldefen number length.</value>
        public string LabelDaldefenNumberLength
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelDaldefenNumberLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the label custom text.
        /// </summary>
        /// <value>The label custom text.</value>
        public string LabelCustomText
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelCustomText = value;
            }
        }

        /// <summary>
        /// Gets or sets the label terminal name length.
        /// </summary>
        /// <value>The label terminal name length.</value>
        public string LabelTerminalNameLength
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelTerminalNameLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the label row counter start.
        /// </summary>
        /// <value>The label row counter start.</value>
        public string LabelRowCounterStart
        {
            set
            {
                this.exportEntryFormatDetailsControl.LabelRowCounterStart = value;
            }
        }
        #endregion
    }
}
