/*
 * Declares the presenter for the terminals root node, which adds a second node-data getter.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;

    public interface IRootTerminalsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget
    {
        new IRootTerminalsTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();

        /// <summary>
        /// Declared alongside GetNodeData so callers can pick either getter; the declaration alone
        /// sets no further rule.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();

    }
}
