/*
 * Write-only texts for the tree: the child loading placeholder and the refresh and collapse-all
 * buttons.
 */
namespace Dratara.Application.Views.TreeView.Core
{
    public interface ITreeViewLocalizableElements
    {
        string ChildNodesLoadingText { set; }

        string ButtonRefreshText { set; }

        string ButtonCollapseAllText { set; }
    }
}
