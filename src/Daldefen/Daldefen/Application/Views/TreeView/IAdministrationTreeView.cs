using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    /// <summary>
    /// The tree of operators and their roles. Its view comes later, with its presenter.
    /// </summary>
    public interface IAdministrationTreeView : ITreeView
    {
    }
}
