/*
 * Idle state for an operator tree node, adding the two operator commands to the generic idle
 * state: assigning roles sets the presenter's current state to StateAssigningRoles, and changing
 * the password sets it to StatePasswordChanging, whose StateEntry opens the matching modal dialog.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Common
{
	public class OperatorTreeNodeViewIdleState : TreeNodeViewIdleState, IOperatorTreeNodeViewState, IOperatorTreeNodeViewEvents, ITreeNodeViewEvents, IBaseTreeNodeViewEvents
	{
		public OperatorTreeNodeViewIdleState(IOperatorTreeNodeViewPresenterFSM presenterFSM, IOperatorTreeNodeViewPresenterActions actions, IOperatorTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
		}

		public void OnAssignRolesCommand()
		{
			base.PresenterFSM.CurrentState = (base.PresenterFSM as IOperatorTreeNodeViewPresenterFSM).StateAssigningRoles;
		}

		public void OnPasswordChangeCommand()
		{
			base.PresenterFSM.CurrentState = (base.PresenterFSM as IOperatorTreeNodeViewPresenterFSM).StatePasswordChanging;
		}
	}
}
