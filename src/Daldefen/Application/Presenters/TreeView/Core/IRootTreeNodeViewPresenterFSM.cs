/*
 * Declares the root presenter's state machine with four named states, idle, adding a child,
 * updating the view and filling children, and redeclares CurrentState with the root state type.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IRootTreeNodeViewPresenterFSM : IBaseTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateIdle { get; }
        IRootTreeNodeViewState StateAddingChildNode { get; }
        IRootTreeNodeViewState StateUpdatingNodeView { get; }
        IRootTreeNodeViewState StateFillingChildNodes { get; }

        new IRootTreeNodeViewState CurrentState { get; set; }
    }


}
