using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Common
{
    /// <summary>
    /// A role assigned to an operator, under the operator node.
    /// </summary>
    public interface IOperatorRoleTreeNodeAssignView : ITreeNodeAssignView
    {
    }
}
