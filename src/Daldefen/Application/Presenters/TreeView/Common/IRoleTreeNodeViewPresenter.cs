/*
 * Role node presenter contract; it only narrows View to the role node view.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Common;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public interface IRoleTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        new IRoleTreeNodeView View { get; set; }
    }
}
