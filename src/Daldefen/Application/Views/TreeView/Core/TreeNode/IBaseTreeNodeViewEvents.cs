namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// Events of one node, raised to the node presenter.
    /// </summary>
    public interface IBaseTreeNodeViewEvents
    {
        void OnSelect();

        void OnExpand();

        void OnCollapse();

        void OnMouseRightClick();

        void OnMouseDoubleClick();

        void OnOpenDocumentCommand();
    }
}
