using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeAssignViewFillingChildNodesState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewFillingChildNodesState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Commands are disabled while children load, and this is pushed to the command source
            // before the read starts.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();

            Actions.NotifyEventChildNodesFilling();

            switch (Actions.GetChildNodesDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Successful:                    
                    // Existing children are cleared only after a successful read, so on Error or
                    // NodeDataNotExists the old children stay.
                    Actions.RemoveAllChildNodes();
                    Actions.AddChildNodesToView();
                    
                    Success();
                    break;

                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;

                case GetDataFromDatasourceResult.NodeDataNotExists:
                    NodeDataNotExistsInDatasource();
                    break;

                default:
                    // Unlike the other states, an unknown result here throws
                    // ArgumentOutOfRangeException.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // Commands stay disabled from entry when the state returns to Idle.
            Actions.LogChildNodesFillingError();
            Actions.ShowChildNodesFillingError();
            Actions.NotifyChildNodesFillingError();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
