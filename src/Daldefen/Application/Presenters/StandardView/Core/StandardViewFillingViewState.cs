/*
 * Runs the whole read-and-fill cycle when entered and always moves to idle afterwards.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Reads the data and fills the view with every command disabled; the commands (refresh among
    /// them) are enabled again after the fill, on error as well as on success.
    /// </summary>
    public class StandardViewFillingViewState : StandardViewState
    {
        public StandardViewFillingViewState(IStandardViewPresenterFSM presenterFSM, IViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
        }

        public override void StateEntry()
        {
            // Commands are disabled and pushed to the command source before the read, so none can
            // run while data is read and filled.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            Actions.NotifyViewFilling();

            // Success fills the view; Error and DataNotExists both end as a fill error, with the
            // view left unfilled.
            switch (Actions.GetDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
                    Actions.FillView();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                case GetDataFromDatasourceResult.DataNotExists:
                    Error();
                    break;
                // Any other result value is not handled and throws.
                default:
                    throw new NotSupportedException();
            }
        }

        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();
            Actions.ApplyCommandStatesToCommandSource();
            Actions.NotifyViewFilled();
            // Both outcomes end in idle, so the view never stays in the filling state.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.SetAllCommandsStateCanExecute();
            Actions.ApplyCommandStatesToCommandSource();
            Actions.NotifyViewFillingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
