/*
 * Root operators node presenter contract; it narrows View to its root node view.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Common;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public interface IRootOperatorsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
    {
        new IRootOperatorsTreeNodeView View { get; set; }
    }
}
