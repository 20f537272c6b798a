namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// View of an ordinary node, which has add, edit and delete commands.
    /// </summary>
    public class TreeNodeView : BaseTreeNodeView, ITreeNodeView, ITreeNodeViewEvents
    {
        public TreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        public void OnAddCommand()
        {
            (EventsHandler as ITreeNodeViewEvents)?.OnAddCommand();
        }

        public void OnEditCommand()
        {
            (EventsHandler as ITreeNodeViewEvents)?.OnEditCommand();
        }

        public void OnDeleteCommand()
        {
            (EventsHandler as ITreeNodeViewEvents)?.OnDeleteCommand();
        }
    }
}
