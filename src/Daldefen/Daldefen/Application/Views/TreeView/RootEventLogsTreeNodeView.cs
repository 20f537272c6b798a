/*
 * Root tree node view for event logs that adds no commands of its own. It exposes EventsHandler
 * typed to IRootEventLogsTreeNodeViewEvents over the RootTreeNodeView handler slot, and the
 * getter's cast throws for a handler of another type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IRootEventLogsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        
    }

    public class RootEventLogsTreeNodeView : RootTreeNodeView, IRootEventLogsTreeNodeView, IRootEventLogsTreeNodeViewEvents
    {
        public RootEventLogsTreeNodeView(ITreeView treeView)
            : base(treeView)
        { }

        #region Properties
            public IRootEventLogsTreeNodeViewEvents EventsHandler
            {
                get { return (IRootEventLogsTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

    }
}
