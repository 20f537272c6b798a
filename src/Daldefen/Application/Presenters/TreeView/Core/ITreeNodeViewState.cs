/*
 * Ordinary node state type: base state members plus node view events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeViewState : IBaseTreeNodeViewState, ITreeNodeViewEvents
    {
    }
}
