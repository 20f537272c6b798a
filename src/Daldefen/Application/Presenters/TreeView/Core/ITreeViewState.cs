/*
 * Tree view state type: general view state plus tree view events.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeViewState : IViewState, ITreeViewEvents
    {
    }
}
