/*
 * Tree node view for the all-employees group that offers three commands: adding an employee,
 * assigning employees, and assigning a calendar to an employee. Each command is relayed to the
 * events handler held in the TreeNodeView base. The class also implements its own events
 * interface, so code holding the node can raise a command on it directly.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IAllEmployeesGroupTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAddNewEmployee();
        void OnAssignEmployees();
        void OnAssignCalendarToEmployee();
    }

    public interface IAllEmployeesGroupTreeNodeView : ITreeNodeView
    {
        IAllEmployeesGroupTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class AllEmployeesGroupTreeNodeView : TreeNodeView, IAllEmployeesGroupTreeNodeView, IAllEmployeesGroupTreeNodeViewEvents
    {
        public AllEmployeesGroupTreeNodeView(ITreeView treeView)
            : base(treeView) { }

        #region Properties
            /// <summary>
            /// Typed access to the base handler slot: the setter stores into the base, and the
            /// getter casts back, giving null when none is set and throwing if the stored handler
            /// lacks this interface.
            /// </summary>
            public IAllEmployeesGroupTreeNodeViewEvents EventsHandler
            {
                get { return (IAllEmployeesGroupTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

        #region Methods
            public void OnAddNewEmployee()
            {
                // With no handler assigned, the command is dropped silently rather than failing.
                if (EventsHandler != null)
                    EventsHandler.OnAddNewEmployee();
            }

            public void OnAssignEmployees()
            {
                if (EventsHandler != null)
                    EventsHandler.OnAssignEmployees();
            }

            public void OnAssignCalendarToEmployee()
            {
                if (EventsHandler != null)
                    EventsHandler.OnAssignCalendarToEmployee();
            }
        #endregion Methods

    }
}
