/*
 * Tree view callbacks: node selection change, right click and collapse all.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.TreeView.Core
{
    public interface ITreeViewEvents : IViewEvents
    {
        void OnSelectedNodeChanged();

        void OnMouseRightClick();

        void OnCollapseAllCommand();
    }
}
