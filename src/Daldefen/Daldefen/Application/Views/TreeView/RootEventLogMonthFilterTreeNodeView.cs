/*
 * Root tree node view for the month filter of event logs, with an events interface that adds
 * nothing to IRootTreeNodeViewEvents. The class only exposes EventsHandler typed to that interface
 * over the RootTreeNodeView handler slot, returning null when none is set and throwing on a
 * handler of another type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IRootEventLogMonthFilterTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        
    }

    public interface IRootEventLogMonthFilterTreeNodeView : IRootTreeNodeView
    {
        IRootEventLogMonthFilterTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class RootEventLogMonthFilterTreeNodeView : RootTreeNodeView, IRootEventLogMonthFilterTreeNodeView, IRootEventLogMonthFilterTreeNodeViewEvents
    {
        public RootEventLogMonthFilterTreeNodeView(ITreeView treeView)
            : base(treeView) { }

        #region Properties
            public IRootEventLogMonthFilterTreeNodeViewEvents EventsHandler
            {
                get { return (IRootEventLogMonthFilterTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

    }
}
