/*
 * Acts as the resting state. On entry it enables or disables the add command for the selected node
 * and pushes command states to the command source. It then sends user events to the adding,
 * filling and updating states, and handles collapse, context menu and document opening itself.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
	public class RootTreeNodeViewIdleState : RootTreeNodeViewState
	{
		public RootTreeNodeViewIdleState(
			IRootTreeNodeViewPresenterFSM presenterFSM,
			IRootTreeNodeViewPresenterActions actions,
			IRootTreeNodeViewPresenterCommandStates commandStates) 
			: base(presenterFSM, actions, commandStates)
		{
		}

		public override void StateEntry()
		{
			if (Actions.IsSelectedAddAbleNode())
			{
				SelectedAddAbleNode();
			}
			else
			{
				SelectedNotAddAbleNode();
			}

			// This is applied after either branch so the command source reflects the new add
			// state.
			Actions.ApplyCommandStatesToCommandSource();
		}

		public override void SelectedAddAbleNode()
		{
			CommandStates.AddCommandState = CommandState.Enabled;
		}

		public override void SelectedNotAddAbleNode()
		{
			CommandStates.AddCommandState = CommandState.Disabled;
		}

		public override void OnAddCommand()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateAddingChildNode;
		}

		public override void OnExpand()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
		}

		public override void OnSelect()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
		}

		/// <summary>
		/// A datasource refresh and a selection both lead to the same updating state.
		/// </summary>
		public override void UpdateViewFromDatasource()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
		}

		public override void OnCollapse()
		{
			// Collapsing drops the child nodes, so the next expand has to load them again through
			// the filling state.
			Actions.RemoveAllChildNodes();
		}

		public override void OnMouseRightClick()
		{
			Actions.ShowContextMenu();
		}

		public override void OnMouseDoubleClick()
		{
			// Double-click checks CanShowDocumentView first, but the open-document command below
			// does not.
			if (Actions.CanShowDocumentView()==true)
			{
				Actions.ShowDocumentView();
			}
		}

		public override void OnOpenDocumentCommand()
		{
			Actions.ShowDocumentView();
		}
	}
}
