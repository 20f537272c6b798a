/*
 * The administration tree presenter's contract; it adds no members to ITreeViewPresenter.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public interface IAdministrationTreeViewPresenter : ITreeViewPresenter
    {
    }
}
