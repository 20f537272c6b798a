/*
 * Root node callbacks that add an add command.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface IRootTreeNodeViewEvents : IBaseTreeNodeViewEvents
    {
        void OnAddCommand();
    }
}
