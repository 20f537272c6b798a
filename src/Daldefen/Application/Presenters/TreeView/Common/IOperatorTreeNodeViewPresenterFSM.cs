/*
 * Adds the two dialog states, role assigning and password changing, to the node state machine.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public interface IOperatorTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAssigningRoles { get; }

        ITreeNodeViewState StatePasswordChanging { get; }
    }
}
