/*
 * Tree node view for a deleted employee that offers a single command, assigning a calendar to the
 * employee, and relays it to the events handler kept in the TreeNodeView base. Because it
 * implements its own events interface, the node can be called like the handler it forwards to.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IDeletedEmployeeTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAssignCalendarToEmployee();
    }

    public interface IDeletedEmployeeTreeNodeView : ITreeNodeView
    {
        IDeletedEmployeeTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class DeletedEmployeeTreeNodeView : TreeNodeView, IDeletedEmployeeTreeNodeView, IDeletedEmployeeTreeNodeViewEvents
    {
        public DeletedEmployeeTreeNodeView(ITreeView treeView)
            : base(treeView) { }

        #region Properties
            public IDeletedEmployeeTreeNodeViewEvents EventsHandler
            {
                get { return (IDeletedEmployeeTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

        #region Methods
            public void OnAssignCalendarToEmployee()
            {
                // The null check makes the command a no-op until a handler is assigned.
                if (EventsHandler != null)
                    EventsHandler.OnAssignCalendarToEmployee();
            }
        #endregion Methods

    }
}
