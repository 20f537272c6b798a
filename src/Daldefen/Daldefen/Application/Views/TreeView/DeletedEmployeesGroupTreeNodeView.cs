/*
 * Tree node view for the deleted-employees group that offers two commands, adding a new employee
 * and assigning employees, each forwarded to the events handler stored by TreeNodeView. Unlike the
 * all-employees group node, it has no command for assigning a calendar to an employee.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IDeletedEmployeesGroupTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnAddNewEmployee();
        void OnAssignEmployees();
    }

    public interface IDeletedEmployeesGroupTreeNodeView : ITreeNodeView
    {
        IDeletedEmployeesGroupTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class DeletedEmployeesGroupTreeNodeView : TreeNodeView, IDeletedEmployeesGroupTreeNodeView, IDeletedEmployeesGroupTreeNodeViewEvents
    {
        public DeletedEmployeesGroupTreeNodeView(ITreeView treeView)
            : base(treeView) {  }

        #region Properties
            /// <summary>
            /// The setter stores into the base slot. The getter casts back, returning null when
            /// none is set and throwing if the stored handler lacks this interface.
            /// </summary>
            public IDeletedEmployeesGroupTreeNodeViewEvents EventsHandler
            {
                get { return (IDeletedEmployeesGroupTreeNodeViewEvents)base.EventsHandler; }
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
        #endregion Methods
    }
}
