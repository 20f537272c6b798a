/*
 * Base state for the presenter state machine. Each event the presenter receives is routed to one
 * of these virtual handlers, and a concrete state overrides only the events it accepts. The
 * machine and the actions given to the constructor are kept for subclasses, which reach them
 * through PresenterFSM and Actions.
 */
using System;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Base of the presenter states. Entry and exit do nothing, a refresh, activation or
    /// deactivation the state does not handle is ignored, closing is allowed, and any other event
    /// the state does not override throws.
    /// </summary>
    public class ViewState : IViewState
    {
        private readonly IViewPresenterFSM _presenterFSM;
        private readonly IViewPresenterActions _actions;

        public ViewState(IViewPresenterFSM presenterFSM, IViewPresenterActions actions)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        protected IViewPresenterFSM PresenterFSM => _presenterFSM;

        protected IViewPresenterActions Actions => _actions;

        protected void ThrowInvalidOperationException()
        {
            // The message names the concrete state through GetType, so an event raised in the
            // wrong state points at the subclass rather than at ViewState.
            throw new InvalidOperationException(string.Format("The event is not allowed in the state {0}.", GetType().Name));
        }

        public virtual void StateEntry() { }

        public virtual void StateExit() { }

        public virtual void Success() { ThrowInvalidOperationException(); }

        public virtual void Error() { ThrowInvalidOperationException(); }

        public virtual void Canceled() { ThrowInvalidOperationException(); }

        public virtual void Continue() { ThrowInvalidOperationException(); }

        public virtual void ShowView() { ThrowInvalidOperationException(); }

        public virtual void UpdateViewFromDatasource() { ThrowInvalidOperationException(); }

        public virtual void ClearControlsAndDisableAllCommands() { ThrowInvalidOperationException(); }

        public virtual void OnLoading() { ThrowInvalidOperationException(); }

        public virtual void OnLoaded() { ThrowInvalidOperationException(); }

        public virtual void OnActivated() { }

        public virtual void OnDeactive() { }

        /// <summary>
        /// Returning true lets the close go ahead. A state that must keep the view open overrides
        /// this and returns false.
        /// </summary>
        public virtual bool OnClosing() { return true; }

        public virtual void OnClosed() { ThrowInvalidOperationException(); }

        public virtual void OnRefreshCommand() { }
    }
}
