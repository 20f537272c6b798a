/*
 * Root tree node view for groups that forwards one command, assigning a calendar to a group, to
 * the handler kept in the RootTreeNodeView base. When no handler is set, the call is dropped.
 * EventsHandler reads and writes that same base slot, casting it to IRootGroupsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public class RootGroupsTreeNodeView : RootTreeNodeView, IRootGroupsTreeNodeView, IRootGroupsTreeNodeViewEvents
    {
        public RootGroupsTreeNodeView(ITreeView treeView)
            : base(treeView) { /* Just Pass through */ }
        

        #region Properties
            public IRootGroupsTreeNodeViewEvents EventsHandler
            {
                get { return (IRootGroupsTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

        #region Methods
            public void OnAssignCalendarToGroupCommand()
            {
                if (EventsHandler != null)
                    EventsHandler.OnAssignCalendarToGroupCommand();
            }
        #endregion Methods

    }
}
