using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Presenter for a node that shows an assignment. It is its own state machine, actions and
    /// command states.
    /// </summary>
    public interface ITreeNodeAssignViewPresenter : IBaseTreeNodeViewPresenter, ITreeNodeAssignViewPresenterFSM,
        ITreeNodeAssignViewPresenterActions, ITreeNodeAssignViewPresenterCommandStates, ITreeNodeAssignViewEvents
    {
        new ITreeNodeAssignView View { get; set; }
    }
}
