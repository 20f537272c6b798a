namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeAssignViewIdleState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewIdleState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Entering Idle pushes the command states left by the previous state to the command
        /// source. This is when enabled commands become usable.
        /// </summary>
        public override void StateEntry()
        {
            Actions.ApplyCommandStatesToCommandSource();
        }

        public override void OnRemoveAssignCommand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateRemovingAssign;
        }

        public override void OnExpand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        /// <summary>
        /// Selecting a node and refreshing from the data store both reload node data.
        /// </summary>
        public override void OnSelect()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void UpdateViewFromDatasource()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        /// <summary>
        /// Collapsing clears children without a state change. The next expand refills them from the
        /// data store.
        /// </summary>
        public override void OnCollapse()
        {
            Actions.RemoveAllChildNodes();
        }

        public override void OnMouseRightClick()
        {
            Actions.ShowContextMenu();
        }

        public override void OnMouseDoubleClick()
        {
            if (Actions.CanShowDocumentView())
            {
                Actions.ShowDocumentView();
            }
        }

        /// <summary>
        /// Unlike a double click, this does not check CanShowDocumentView. The command's enabled
        /// state is the only gate.
        /// </summary>
        public override void OnOpenDocumentCommand()
        {
            Actions.ShowDocumentView();
        }
    }
}
