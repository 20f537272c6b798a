namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// View of a root node, which can only add children.
    /// </summary>
    public class RootTreeNodeView : BaseTreeNodeView, IRootTreeNodeView, IRootTreeNodeViewEvents
    {
        public RootTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        public void OnAddCommand()
        {
            (EventsHandler as IRootTreeNodeViewEvents)?.OnAddCommand();
        }
    }
}
