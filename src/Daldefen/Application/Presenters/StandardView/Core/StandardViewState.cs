/*
 * Base of the standard view states, giving them a typed machine.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class StandardViewState : ViewState
    {
        public StandardViewState(IStandardViewPresenterFSM presenterFSM, IViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
        }

        /// <summary>
        /// The cast holds because every state is built with an IStandardViewPresenterFSM.
        /// </summary>
        protected new IStandardViewPresenterFSM PresenterFSM => (IStandardViewPresenterFSM)base.PresenterFSM;
    }
}
