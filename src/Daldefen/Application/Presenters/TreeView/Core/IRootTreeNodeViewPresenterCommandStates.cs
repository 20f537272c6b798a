/*
 * Extends the base command states, which carry open-document, with the add command's state.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IRootTreeNodeViewPresenterCommandStates : IBaseTreeNodeViewPresenterCommandStates
    {
        CommandState AddCommandState { get; set; }
    }



}
