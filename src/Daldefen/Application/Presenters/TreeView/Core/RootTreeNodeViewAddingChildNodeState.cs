/*
 * Runs the add-child-node dialog on entry and maps its result to Success, Canceled or Error, each
 * of which returns the presenter to the idle state. When the add succeeds under a collapsed node,
 * that node's existing children are loaded first and the new node is added after them and
 * selected.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
	public class RootTreeNodeViewAddingChildNodeState : RootTreeNodeViewState
	{
		public RootTreeNodeViewAddingChildNodeState(
			IRootTreeNodeViewPresenterFSM presenterFSM, 
			IRootTreeNodeViewPresenterActions actions,
			IRootTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
		}

		public override void StateEntry()
		{
			// Any dialog result other than the three handled here throws, so a new result value
			// needs its own case.
			switch (Actions.ShowModalAddingView())
			{
				case AddViewDialogResult.Success:
					Success();
					break;
				case AddViewDialogResult.Canceled:
					Canceled();
					break;
				case AddViewDialogResult.SubModuleIsAbsent:
					Error();
					break;
				default: throw new System.NotImplementedException();
			}
		}

		public override void Success()
		{
			// Children are loaded only when the focused node is collapsed and the load succeeds.
			// The last-added id is passed so the new object can be left out of that batch, because
			// the call after this block adds it.
			if (!Actions.IsFocusedNodeExpanded() && Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
			{
				Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
				Actions.SetNodeHasChildren();
				Actions.Expand();
				Actions.UpdateNodeView();
			}

			Actions.AddChildNodeAndSelectIt();
			Actions.NotifyEventNewChildNodeAdded();
			Actions.Expand();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		public override void Error()
		{
			Actions.LogAddingError();
			Actions.ShowAddingError();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		public override void Canceled()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		/// <summary>
		/// Select and expand events are ignored while the add dialog is in progress.
		/// </summary>
		public override void OnSelect()
		{
		}

		public override void OnExpand()
		{
		}
	}
}
