/*
 * Declares the assignment presenter's state machine with four named states, idle, removing an
 * assignment, updating the view and filling children, and redeclares CurrentState with the
 * assignment state type.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeAssignViewPresenterFSM : IBaseTreeNodeViewPresenterFSM
    {
        ITreeNodeAssignViewState StateIdle { get; }
        ITreeNodeAssignViewState StateRemovingAssign { get; }
        ITreeNodeAssignViewState StateUpdatingNodeView { get; }
        ITreeNodeAssignViewState StateFillingChildNodes { get; }

        new ITreeNodeAssignViewState CurrentState { get; set; }
    }


}
