/*
 * Operator node presenter contract: narrows View to the operator node view and adds operator
 * events.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Common;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public interface IOperatorTreeNodeViewPresenter : ITreeNodeViewPresenter, IOperatorTreeNodeViewEvents
    {
        new IOperatorTreeNodeView View { get; set; }
    }
}
