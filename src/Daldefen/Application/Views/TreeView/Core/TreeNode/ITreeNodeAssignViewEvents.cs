/*
 * Node callbacks that add removal of an assignment.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface ITreeNodeAssignViewEvents : IBaseTreeNodeViewEvents
    {
        void OnRemoveAssignCommand();
    }
}
