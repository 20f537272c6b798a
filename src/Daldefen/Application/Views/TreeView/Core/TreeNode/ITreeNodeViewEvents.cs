/*
 * Node callbacks for the add, edit and delete commands.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface ITreeNodeViewEvents : IBaseTreeNodeViewEvents
    {
        void OnAddCommand();

        void OnEditCommand();

        void OnDeleteCommand();
    }
}
