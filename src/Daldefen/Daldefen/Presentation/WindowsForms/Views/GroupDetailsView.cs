/*
 * A read-only details panel that shows one group's ID, name and two comment fields, with captions
 * supplied from outside through write-only properties. On load every child control is made
 * read-only and the print button is hidden. A caller passes a Group to FillControls, which copies
 * its fields into the text boxes, and ClearControls blanks them again. SetCommandState hides the
 * delete and edit buttons in the master data work mode and keeps the Close command away from the
 * base handling. View events go out through EventsHandler, cast to the group-specific interface.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.NavigationView.Core;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using DevExpress.XtraBars;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class GroupDetailsView : DetailsView, IGroupDetailsView
    {
        public GroupDetailsView()
        {
            InitializeComponent();
        }

        #region Private Methods

        /// <summary>
        /// Wired to Load in InitializeComponent, so the children already exist when they are made
        /// read-only.
        /// </summary>
        private void GroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
            PrintButtonVisibility = BarItemVisibility.Never;
        }

        private void SetControlsEditMode()
        {

            ControlPropertiesHelper.SetChildrenReadOnly(this, true);

        }

        #endregion Private Methods

        #region IGroupDetailsView Members

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // WorkMode is read on each call, so the buttons are hidden only if FillWorkMode ran
            // before the command states are applied.
            switch (WorkMode)
            {
                case Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes.DaldefenMasterData:
                    DeleteButtonVisibility = BarItemVisibility.Never;
                    EditButtonVisibility = BarItemVisibility.Never;
                    break;
                default:
                    break;
            }
            // Close returns early, so the base class never applies a state to it, though the
            // visibility changes above have already been made.
            switch (command.CommandCode)
            {
                case CommandCodeTypes.Close:
                    return;
            }
            base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtComment1.Text = string.Empty;
            txtComment2.Text = string.Empty;
        }

        /// <summary>
        /// Gets or sets the events handler for the view.
        /// </summary>
        public new IGroupDetailsViewEvents EventsHandler
        {
            get
            {
                // A direct cast gives null when no handler is set, but throws if the base property
                // holds a handler of another type.
                return (IGroupDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Load the object to the control.
        /// </summary>
        /// <param name="group">The object to load.</param>
        public void FillControls(Group group)
        {
            // A null group leaves the current text unchanged; use ClearControls to blank the
            // fields.
            if (group != null)
            {
                txtID.Text = "{0}".FormatWith(group.ID);
                txtName.Text = group.Name;
                txtComment1.Text = group.Comment1;
                txtComment2.Text = group.Comment2;
            }
        }

        public void FillWorkMode(Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes workmode)
        {
            WorkMode = workmode;
        }

        /// <summary>
        /// Gets or sets the work mode.
        /// </summary>
        public Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes WorkMode { get; set; }

        /// <summary>
        /// Fire the TestCommand event.
        /// </summary>
        public void OnTestCommand()
        {
            // Without a handler the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName
        {
            set
            {
                // Caption and customization-form text are set together so both show the same
                // label.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelComment1
        {
            set
            {
                itemComment1.Text = itemComment1.CustomizationFormText = value;
            }
        }

        public string LabelComment2
        {
            set
            {
                itemComment2.Text = itemComment2.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        #endregion IGroupDetailsView Members
    }
}
