/*
 * Command states for role assignment and password change, added to the common node command states.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public interface IOperatorTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AssignRolesCommandState { get; set; }

        CommandState PasswordChangeCommandState { get; set; }
    }
}
