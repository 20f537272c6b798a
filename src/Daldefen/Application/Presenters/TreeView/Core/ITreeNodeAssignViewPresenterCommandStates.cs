/*
 * Holds the remove-assignment command state; unlike the other command-state interfaces it extends
 * no base.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeAssignViewPresenterCommandStates
    {
        CommandState RemoveAssignCommandState { get; set; }
    }



}
