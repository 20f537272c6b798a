/*
 * Lists what an assignment node presenter's states can do: confirm before removing an assignment,
 * remove the selected assignment from the datasource and return the result, show and log removal
 * errors, and read the operator's node access level.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeAssignViewPresenterActions : IBaseTreeNodeViewPresenterActions
    {

        //ShowModal
        AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage();

        //Data action
        RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource();

        //Error
        void ShowRemovingAssignError();

        //Log
        void LogRemovingAssignError();

        //Read
        void ReadCurrentOperatorNodeAccessLevel();

    }


}
