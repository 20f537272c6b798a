/*
 * Declares the presenter for the root node of the calendars branch, built on the root-node
 * presenter base.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;

    public interface IRootCalendarsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget
    {
        /// <summary>
        /// Hides the base View and GetNodeData so callers get the calendars-root view type.
        /// </summary>
        new IRootCalendarsTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();

    }
}
