/*
 * Tree node view for an employee group with four commands: adding an employee, assigning
 * employees, and assigning a calendar either to the group or to an employee. Each command method
 * checks for a handler and, when one is set, calls the same-named method on it. In this way the
 * node relays commands from whatever raises them to the handler stored in the TreeNodeView base.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IGroupTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAddNewEmployee();
        void OnAssignEmployees();
        void OnAssignCalendarToGroup();
        void OnAssignCalendarToEmployee();
    }

    public interface IGroupTreeNodeView : ITreeNodeView
    {
        IGroupTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class GroupTreeNodeView : TreeNodeView, IGroupTreeNodeView, IGroupTreeNodeViewEvents
    {
        public GroupTreeNodeView(ITreeView treeView)
            : base(treeView) {  }

        #region Properties
            /// <summary>
            /// Writes go to the base slot, so a handler set through either property is seen by
            /// both. Reads cast to IGroupTreeNodeViewEvents and throw for any other handler type.
            /// </summary>
            public IGroupTreeNodeViewEvents EventsHandler
            {
                get { return (IGroupTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

        #region Methods
            public void OnAddNewEmployee()
            {
                if (EventsHandler != null)
                    EventsHandler.OnAddNewEmployee();
            }

            public void OnAssignEmployees()
            {
                if (EventsHandler != null)
                    EventsHandler.OnAssignEmployees();
            }

            public void OnAssignCalendarToGroup()
            {
                // Skipped entirely when no handler is set.
                if (EventsHandler != null)
                    EventsHandler.OnAssignCalendarToGroup();
            }

            public void OnAssignCalendarToEmployee()
            {
                if (EventsHandler != null)
                    EventsHandler.OnAssignCalendarToEmployee();
            }
        #endregion Methods
    }
}
