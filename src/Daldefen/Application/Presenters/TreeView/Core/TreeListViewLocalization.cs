/*
 * Fixed Polish texts for the tree list view; each getter returns its literal on every read.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public static class TreeListViewLocalization
    {
        public static string ChildNodesLoadingText => "Wczytywanie...";
        public static string ButtonRefreshText => "Odśwież";
        public static string ButtonCollapseAllText => "Zwiń wszystko";
    }
}
