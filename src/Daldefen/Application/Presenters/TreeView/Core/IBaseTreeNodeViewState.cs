/*
 * Declares one state of a tree node presenter's state machine, which also receives
 * IBaseTreeNodeViewEvents: entry and exit hooks, outcome signals of a running operation,
 * datasource-change notices, a view refresh request and selection-driven signals.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IBaseTreeNodeViewState: IBaseTreeNodeViewEvents
    {
        //############################################################
        //from event
        void StateEntry();
        void StateExit();
        //############################################################        
        void Success();
        void Error();
        void Canceled();
        void Continue();

        /// <summary>
        /// Both notices concern the node's data in the datasource: it is gone, or it changed after
        /// the node was last updated.
        /// </summary>
        void NodeDataNotExistsInDatasource();
        void NodeDataChangedInDatasourceSinceUpdateNode();

        void UpdateViewFromDatasource();
        //############################################################
        void SelectedAddAbleNode();
        /// <summary>
        /// Each selection capability arrives as a positive and a negative call, so a state reacts
        /// to either outcome instead of reading a flag.
        /// </summary>
        void SelectedNotAddAbleNode();

        void SelectedEditableNode();
        void SelectedNotEditableNode();

        void SelectedDeletableNode();
        void SelectedNotDeletableNode();

    }


}
