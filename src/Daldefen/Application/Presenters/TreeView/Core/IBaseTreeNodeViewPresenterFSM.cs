/*
 * Declares a state machine that is started explicitly and whose current state can be read and
 * replaced.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IBaseTreeNodeViewPresenterFSM
    {
        void StartStateMachine();
        IBaseTreeNodeViewState CurrentState { get; set; }
    }


}
