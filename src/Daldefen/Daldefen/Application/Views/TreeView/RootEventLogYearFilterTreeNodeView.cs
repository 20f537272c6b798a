/*
 * Root tree node view for the year filter of event logs, with an events interface that adds
 * nothing to IRootTreeNodeViewEvents. The class only exposes EventsHandler typed to that interface
 * over the RootTreeNodeView handler slot, returning null when none is set and throwing on a
 * handler of another type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IRootEventLogYearFilterTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        
    }

    public  interface IRootEventLogYearFilterTreeNodeView : IRootTreeNodeView
    {
        IRootEventLogYearFilterTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class RootEventLogYearFilterTreeNodeView : RootTreeNodeView, IRootEventLogYearFilterTreeNodeView, IRootEventLogYearFilterTreeNodeViewEvents
    {
        public RootEventLogYearFilterTreeNodeView(ITreeView treeView)
            : base(treeView)
        { }

        #region Properties
            public IRootEventLogYearFilterTreeNodeViewEvents EventsHandler
            {
                get { return (IRootEventLogYearFilterTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties


    }
}
