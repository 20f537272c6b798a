/*
 * Assignment node state type: base state members plus assignment node view events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeAssignViewState : IBaseTreeNodeViewState, ITreeNodeAssignViewEvents
    {
    }
}
