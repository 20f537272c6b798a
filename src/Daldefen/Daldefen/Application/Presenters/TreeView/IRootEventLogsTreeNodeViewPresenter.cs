/*
 * Declares the presenter for the event-logs root node, narrowing its view type and redeclaring
 * node-data retrieval.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;

    public interface IRootEventLogsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget
    {
        new IRootEventLogsTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();

    }
}
