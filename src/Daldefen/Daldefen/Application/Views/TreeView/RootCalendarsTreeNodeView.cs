/*
 * Root tree node view for calendars whose events interface adds nothing to
 * IRootTreeNodeViewEvents. It extends RootTreeNodeView and only supplies an EventsHandler typed to
 * its own interface, reading and writing the base handler slot. The getter's cast throws if a
 * handler of another type is stored.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IRootCalendarsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        
    }

    public interface IRootCalendarsTreeNodeView : IRootTreeNodeView
    {
        IRootCalendarsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class RootCalendarsTreeNodeView : RootTreeNodeView, IRootCalendarsTreeNodeView, IRootCalendarsTreeNodeViewEvents
    {
        public RootCalendarsTreeNodeView(ITreeView treeView)
            : base(treeView)
        { }

        #region Properties
            public IRootCalendarsTreeNodeViewEvents EventsHandler
            {
                get { return (IRootCalendarsTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties
    }


}
