/*
 * Replaces only Success of the inherited editing state for calendar nodes. It reloads the node
 * from the data source and refreshes the node view only when that reload succeeds. It then moves
 * to filling child nodes in either case, so the node's years are rebuilt after an edit.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class CalendarTreeNodeViewEditingNodeState : TreeNodeViewEditingState
    {
        readonly ICalendarTreeNodeViewPresenterActions _actions;

        #region ctor

        public CalendarTreeNodeViewEditingNodeState(ICalendarTreeNodeViewPresenterFSM presenterFSM,
            ICalendarTreeNodeViewPresenterActions actions, ICalendarTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }
        #endregion ctor

        #region ITreeNodeViewState Members

        public override void Success()
        {
            if (Actions.GetNodeDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                Actions.UpdateNodeView();
            }

            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }
        #endregion
    }
}
