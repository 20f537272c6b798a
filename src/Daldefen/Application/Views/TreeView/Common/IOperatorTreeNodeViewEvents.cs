/*
 * Node callbacks that add role assignment and a password change.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    public interface IOperatorTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAssignRolesCommand();

        void OnPasswordChangeCommand();
    }
}
