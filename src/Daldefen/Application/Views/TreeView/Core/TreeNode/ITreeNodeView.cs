/*
 * Node view type with no members beyond IBaseTreeNodeView.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface ITreeNodeView : IBaseTreeNodeView
    {
    }
}
