/*
 * Root tree node view for year calendars whose events interface adds nothing to
 * IRootTreeNodeViewEvents. It only supplies EventsHandler typed to that interface over the
 * RootTreeNodeView handler slot, and the getter throws for a handler of another type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IRootYearCalendarsTreeNodeViewEvents : IRootTreeNodeViewEvents
    { }

    public class RootYearCalendarsTreeNodeView : RootTreeNodeView, IRootYearCalendarsTreeNodeView, IRootYearCalendarsTreeNodeViewEvents
    {
        public RootYearCalendarsTreeNodeView(ITreeView treeView)
            : base(treeView) { }

        #region Properties
            public IRootYearCalendarsTreeNodeViewEvents EventsHandler
            {
                get { return (IRootYearCalendarsTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties
    }
}
