/*
 * Declares the presenter for a single terminal node, a command target whose View and GetNodeData
 * hide the base members.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Application.Presenters.Core;
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;


    public interface ITerminalTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget
    {
        new ITerminalTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();
    }
}
