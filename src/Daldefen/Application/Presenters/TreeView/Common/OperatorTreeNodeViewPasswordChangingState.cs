/*
 * Password-change state for an operator tree node, built on the generic editing state. StateEntry
 * opens the modal password-change dialog and routes its result to Success, Canceled or Error; the
 * first two are inherited from the editing state. Error logs and shows the password error, then
 * moves to StateUpdatingNodeView rather than back to idle. Both operator commands throw while this
 * state is current.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Common
{
	public class OperatorTreeNodeViewPasswordChangingState : TreeNodeViewEditingState, IOperatorTreeNodeViewState, IOperatorTreeNodeViewEvents, ITreeNodeViewEvents, IBaseTreeNodeViewEvents
	{
		private readonly IOperatorTreeNodeViewPresenterActions _actions;

		public OperatorTreeNodeViewPasswordChangingState(IOperatorTreeNodeViewPresenterFSM presenterFSM, IOperatorTreeNodeViewPresenterActions actions, IOperatorTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			this._actions = actions;
		}

		public override void StateEntry()
		{
			switch (this._actions.ShowModalPasswordChangeView())
			{
			case EditViewDialogResult.Successful:
				this.Success();
				break;
			case EditViewDialogResult.Canceled:
				this.Canceled();
				break;
			case EditViewDialogResult.Error:
				this.Error();
				break;
			default:
				// Unknown dialog results throw instead of leaving the machine in this state.
				throw new InvalidOperationException();
			}
		}

		public override void Error()
		{
			this._actions.LogChangingPasswordError();
			this._actions.ShowChangingPasswordError();
			base.PresenterFSM.CurrentState = base.PresenterFSM.StateUpdatingNodeView;
		}

		public void OnAssignRolesCommand()
		{
			base.ThrowInvalidOperationException();
		}

		public void OnPasswordChangeCommand()
		{
			base.ThrowInvalidOperationException();
		}
	}
}
