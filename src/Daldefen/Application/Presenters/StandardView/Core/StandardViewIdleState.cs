/*
 * Resting state after a fill. It brings an already shown view forward, refills on refresh or data
 * change, and on close sends the notification and stops the machine.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class StandardViewIdleState : StandardViewState
    {
        public StandardViewIdleState(IStandardViewPresenterFSM presenterFSM, IViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
        }

        public override void ShowView()
        {
            // Showing again only brings the open view forward; nothing is reloaded.
            Actions.BringToFront();
        }

        public override void OnRefreshCommand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }

        public override void UpdateViewFromDatasource()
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
            // A null state stops the machine after the close notification.
            PresenterFSM.CurrentState = null;
        }
    }
}
