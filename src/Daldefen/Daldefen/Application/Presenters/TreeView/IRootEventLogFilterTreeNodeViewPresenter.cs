/*
 * Declares presenters for two root filter nodes of the event log, one by month and one by year.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;

    /// <summary>
    /// Both presenters share the same shape and differ only in their view type.
    /// </summary>
    public interface IRootEventLogMonthFilterTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget
    {
        new IRootEventLogMonthFilterTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();

    }

    /// <summary>
    /// The year filter presenter hides View and GetNodeData in the same way as the month filter
    /// presenter.
    /// </summary>
    public interface IRootEventLogYearFilterTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget
    {
        new IRootEventLogYearFilterTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();
    }
}
