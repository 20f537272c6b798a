/*
 * Declares the presenter for the root node of year calendars, narrowing its view to the matching
 * view type.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;

    public interface IRootYearCalendarsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget
    {
        new IRootYearCalendarsTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();
    }
}
