/*
 * Sits between loading and the first fill: it announces the load, and leaves for filling only on a
 * data-source update request.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class StandardViewLoadedState : StandardViewState
    {
        public StandardViewLoadedState(IStandardViewPresenterFSM presenterFSM, IViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
        }

        public override void StateEntry()
        {
            Actions.NotifyViewLoaded();
        }

        public override void UpdateViewFromDatasource()
        {
            // This state overrides no refresh handler; only a data update starts the fill.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }

        public override bool OnClosing()
        {
            Actions.NotifyViewClosing();
            return true;
        }

        public override void OnClosed()
        {
            Actions.NotifyViewClosed();
            // Closing here behaves as in idle: notify, then clear the state.
            PresenterFSM.CurrentState = null;
        }
    }
}
