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
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }

        /// <summary>
        /// A part of a master-details view is filled by its owner and stays loaded; refreshing it
        /// reads and fills it again.
        /// </summary>
        public override void OnRefreshCommand()
        {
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
            PresenterFSM.CurrentState = null;
        }
    }
}
