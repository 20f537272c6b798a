/*
 * Declares the presenter for an employee tree node, narrowing its view to the employee view type.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;

    /// <summary>
    /// The base is written fully qualified because its namespace has no using directive here.
    /// </summary>
    public interface IEmployeeTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, ICommandTarget
    {
        new IEmployeeTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();

    }

}
