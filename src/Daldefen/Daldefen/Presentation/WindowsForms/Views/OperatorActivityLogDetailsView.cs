/*
 * Shows one operator activity log entry in read-only editors laid out by the designer code. The
 * constructor hides the toolbar and the print button, and the Load handler then makes every child
 * editor read-only. A caller first fills the two lookup combos with FillObjectTypes and
 * FillCommands, which pair each name with its code. FillControls then writes the entry, putting
 * codes into those combos as edit values. Setter-only Label properties replace the captions of the
 * layout items.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Security.Entities;
using Dratara.Daldefen.Application.Views;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class OperatorActivityLogDetailsView : DetailsView, IOperatorActivityLogDetailsView
    {
        #region [ Constructors ]

        public OperatorActivityLogDetailsView()
            : base()
        {
            InitializeComponent();
            // The toolbar is hidden and printing is never offered, leaving the view with nothing
            // to edit or print.
            base.HideToolbar();
            base.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #endregion

        void OperatorActivityLogDetailControlLoad(object sender, EventArgs e)
        {
            // Runs at Load rather than in the constructor, so it acts on the child editors as they
            // exist when the control is first loaded.
            this.SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #region [ ICommandSource Members ]

        /// <summary>
        /// Process command enabled state
        /// </summary>
        /// <param name="command">Command for process</param>
        /// <param name="commandState">Command state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is absorbed here and never reaches the base class, so the base state
            // handling is skipped only for that code.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region [ IOperatorActivityLogDetailsView Members ]

        /// <summary>
        /// Clear control
        /// </summary>
        public override void ClearControls()
        {
            // Combos and the date are reset to null so nothing stays selected, and the text
            // editors are reset to empty strings.
            this.cmbObjectType.EditValue = null;
            this.txtObjectId.Text = string.Empty;
            this.txtOperator.Text = string.Empty;
            this.cmbCommandCode.EditValue = null;
            this.txtHostname.Text = string.Empty;
            this.richEditControl1.Text = string.Empty;
            this.dateTimestamp.EditValue = null;
            this.txtObjectDescription.EditValue = string.Empty;
        }

        public IOperatorActivityLogDetailsViewEvents EventsHandler
        {
            get
            {
                // The setter accepts only IOperatorActivityLogDetailsViewEvents, but if the base
                // handler was set to another type elsewhere, this cast throws
                // InvalidCastException.
                return (IOperatorActivityLogDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Fill data controls
        /// </summary>
        /// <param name="operatorActivityLog">Log entry to show</param>
        public void FillControls(OperatorActivityLog operatorActivityLog)
        {
            // A null entry is ignored and the previous values stay on screen, so callers who want
            // an empty view call ClearControls. A non-null entry must have a non-null Operator,
            // because Operator.Name is read from it.
            if (!(operatorActivityLog is null))
            {
                this.dateTimestamp.EditValue = operatorActivityLog.Timestamp;
                this.txtOperator.Text = operatorActivityLog.Operator.Name;
                this.cmbCommandCode.EditValue = operatorActivityLog.CommandCode;
                this.cmbObjectType.EditValue = operatorActivityLog.ObjectCode;
                this.txtObjectId.Text = operatorActivityLog.ObjectID.ToString();
                this.txtObjectDescription.Text = operatorActivityLog.ObjectDescription;
                // Details is assigned as HtmlText, so the rich editor renders it as HTML markup
                // rather than as plain text.
                this.richEditControl1.HtmlText = operatorActivityLog.Details;
                this.txtHostname.Text = operatorActivityLog.Hostname;
            }
        }


        #endregion

        public void FillObjectTypes(IList<SystemObject> objectTypes)
        {
            // A null list does nothing. Items are appended without clearing, so a second call adds
            // duplicate entries. Each Code becomes the item value that FillControls later matches
            // through ObjectCode.
            if (objectTypes != null)
            {
                foreach (var item in objectTypes)
                    cmbObjectType.AddItem(item.Name, item.Code);
            }
        }

        public void FillCommands(IList<Command> operationTypes)
        {
            if (operationTypes != null)
            {
                // The same as for object types: Code is the value that CommandCode selects in
                // FillControls.
                foreach (var item in operationTypes)
                    cmbCommandCode.AddItem(item.Name, item.Code);
            }
        }

        public void OnTestCommand()
        {
            // If no events handler is set, the call does nothing.
            this.EventsHandler?.OnTestCommand();
        }

        public string LabelObjectID
        {
            set
            {
                // Setting both Text and CustomizationFormText keeps the layout customization form
                // in step with the visible caption.
                this.itemObjectId.Text = this.itemObjectId.CustomizationFormText = value;
            }
        }

        public string LabelObjectType
        {
            set
            {
                this.itemObjectType.Text = this.itemObjectType.CustomizationFormText = value;
            }
        }

        public string LabelOperator
        {
            set
            {
                this.itemOperator.Text = this.itemOperator.CustomizationFormText = value;
            }
        }

        public string LabelCommandCode
        {
            set
            {
                this.itemCommandCode.Text = this.itemCommandCode.CustomizationFormText = value;
            }
        }

        public string LabelDetails
        {
            set
            {
                // Only Text is set, so the customization form keeps its designer caption
                // "Details:".
                this.layoutControlItem1.Text = value;
            }
        }

        public string LabelHostname
        {
            set
            {
                this.itemHostname.Text = this.itemHostname.CustomizationFormText = value;
            }
        }

        public string LabelTimestamp
        {
            set
            {
                this.itemTimestamp.Text = this.itemTimestamp.CustomizationFormText = value;
            }
        }

        public string LabelObjectDescription
        {
            set
            {
                this.itemObjectDescription.Text = this.itemObjectDescription.CustomizationFormText = value;
            }
        }
    }
}
