/*
 * Extends the base command states, which carry open-document, with the states of the add, edit and
 * delete commands.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeViewPresenterCommandStates : IBaseTreeNodeViewPresenterCommandStates
    {
        CommandState AddCommandState { get; set; }
        CommandState EditCommandState { get; set; }
        CommandState DeleteCommandState { get; set; }
    }



}
