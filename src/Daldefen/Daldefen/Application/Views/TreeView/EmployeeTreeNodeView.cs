/*
 * Tree node view for a single employee whose events interface adds nothing to ITreeNodeViewEvents.
 * The class only supplies a typed EventsHandler over the TreeNodeView handler slot, and reading it
 * throws if a handler of another type is stored.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IEmployeeTreeNodeViewEvents : ITreeNodeViewEvents
    {
        
    }

    public interface IEmployeeTreeNodeView : ITreeNodeView
    {
        IEmployeeTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class EmployeeTreeNodeView : TreeNodeView, IEmployeeTreeNodeView, IEmployeeTreeNodeViewEvents
    {
        public EmployeeTreeNodeView(ITreeView treeView)
            : base(treeView)
        { }

        #region Properties
            public IEmployeeTreeNodeViewEvents EventsHandler
            {
                get { return (IEmployeeTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

    }
}
