/*
 * A node state that also receives operator node events.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Common;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public interface IOperatorTreeNodeViewState : ITreeNodeViewState, IOperatorTreeNodeViewEvents
    {
    }
}
