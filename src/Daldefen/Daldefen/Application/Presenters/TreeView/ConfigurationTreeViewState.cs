/*
 * Defines the configuration tree's filling and idle states. The filling state disables commands,
 * loads data through the presenter's actions, and then either fills the view and moves to idle or
 * takes the error path. The idle state expands the group root on entry and forwards test and
 * visibility-toggle events to the presenter, while the filling state rejects both events.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// The filling view state of the ConfigurationTreeViewPresenter
    /// </summary>
    public class ConfigurationTreeViewFillingViewState :
        TreeViewFillingViewState, IConfigurationTreeViewState
    {
        public ConfigurationTreeViewFillingViewState(IConfigurationTreeViewPresenterFSM presenterFSM,
            IConfigurationTreeViewPresenterActions actions,
            IConfigurationTreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Commands are disabled and pushed to the command source before loading, so none can run
        /// while data is fetched. The switch throws NotSupportedException for any result other than
        /// Success or Error.
        /// </summary>
        public override void StateEntry()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();

            Actions.NotifyViewFilling();

            var result = Actions.GetDataFromDatasource();

            switch (result)
            {
                case GetDataFromDatasourceResult.Success:
                    Actions.FillView();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Both events are invalid while the tree is filling, and both throw through the base
        /// helper.
        /// </summary>
        public void OnTestCommand() { base.ThrowInvalidOperationException(); }

        public void OnDeletedEmployeeVisibilityModeChanged()
        {
            base.ThrowInvalidOperationException();
        }

        /// <summary>
        /// Sets refresh back to Normal, tells the view that filling is done and shows the tree
        /// list. Only then does it switch to idle, whose entry expands the group root.
        /// </summary>
        public override void Success()
        {
            CommandStates.RefreshCommandState = CommandState.Normal;

            Actions.NotifyViewFilled();

            Actions.SetTreeListVisible();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }

    /// <summary>
    /// This is the idle state for the ConfigurationTreeViewPresenter
    /// </summary>
    public class ConfigurationTreeViewIdleState:
        TreeViewIdleState, IConfigurationTreeViewState
    {
        /// <summary>
        /// Kept typed as the configuration actions interface so this state can call
        /// ExpandRootGroupNode, TestCommandHandler and the visibility-toggle handler.
        /// </summary>
        private readonly IConfigurationTreeViewPresenterActions _actions;

        public ConfigurationTreeViewIdleState(IConfigurationTreeViewPresenterFSM presenterFSM, 
            IConfigurationTreeViewPresenterActions actions, 
            IConfigurationTreeViewPresenterCommandStates commandStates) 
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The base idle entry runs first, then the group root is expanded.
            base.StateEntry();

            _actions.ExpandRootGroupNode();
        }

        public void OnTestCommand()
        {
            _actions.TestCommandHandler();
        }

        public void OnDeletedEmployeeVisibilityModeChanged()
        {
            _actions.OnDeletedEmployeeVisibilityModeChanged();
        }
    }
}
