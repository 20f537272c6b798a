/*
 * Loads a node's children from the datasource on entry, disabling all commands first so none can
 * run during the load. The load result picks the success, error or missing-data path, and the
 * success and error paths return to the idle state. Commands are enabled again only for operators
 * with administrator scope or read-write access to the node.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
	public class RootTreeNodeViewFillingChildNodesState : RootTreeNodeViewState
	{
		public RootTreeNodeViewFillingChildNodesState(
			IRootTreeNodeViewPresenterFSM presenterFSM,
			IRootTreeNodeViewPresenterActions actions,
			IRootTreeNodeViewPresenterCommandStates commandStates) 
			: base(presenterFSM, actions, commandStates)
		{
		}
		public override void StateEntry()
		{
			Actions.SetAllCommandsStateCannotExecute();
			Actions.ApplyCommandStatesToCommandSource();
			Actions.NotifyEventChildNodesFilling();
			switch (Actions.GetChildNodesDataFromDatasource())
			{
				case GetDataFromDatasourceResult.Successful:
					// Existing children are cleared before the fetched ones are added, so a
					// repeated expand does not duplicate them.
					Actions.RemoveAllChildNodes();
					Actions.AddChildNodesToView();
					Success();
					break;
				case GetDataFromDatasourceResult.Error:
					Error();
					break;
				case GetDataFromDatasourceResult.NodeDataNotExists:
					// Missing node data is handled by the base state's method, not by Error.
					this.NodeDataNotExistsInDatasource();
					break;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public override void Success()
		{
			// Without either permission, every command stays in the cannot-execute state set on
			// entry.
			if (Actions.HasCurrentOperatorSystemAdministratorScope() ||
			    Actions.HasCurrentOperatorNodeReadWriteAccess())
			{
				Actions.SetAllCommandsStateCanExecute();
			}

			Actions.NotifyEventChildNodesFilled();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		public override void Error()
		{
			// Commands are not re-enabled on failure.
			Actions.LogChildNodesFillingError();
			Actions.ShowChildNodesFillingError();
			Actions.NotifyChildNodesFillingError();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}
	}
}
