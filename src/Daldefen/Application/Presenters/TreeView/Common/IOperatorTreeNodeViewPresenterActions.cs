/*
 * Actions an operator node's states can request: the role-assignment and password dialogs, their
 * error display and logging, and a built-in check for the selected operator.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public interface IOperatorTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        EditViewDialogResult ShowModalPasswordChangeView();

        AssignViewDialogResult ShowModalAssigningRolesView();

        void ShowAssigningError();

        void ShowChangingPasswordError();

        void LogAssigningError();

        void LogChangingPasswordError();

        bool IsSelectedOperatorInBuild();
    }
}
