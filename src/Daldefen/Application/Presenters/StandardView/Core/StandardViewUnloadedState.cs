using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Showing loads the view; the view's loaded event moves on to the loaded state.
    /// </summary>
    public class StandardViewUnloadedState : StandardViewState
    {
        public StandardViewUnloadedState(IStandardViewPresenterFSM presenterFSM, IViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
        }

        public override void ShowView()
        {
            Actions.LoadView();
        }

        public override void OnLoading()
        {
            Actions.NotifyViewLoading();
        }

        public override void OnLoaded()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateLoaded;
        }

        /// <summary>
        /// A part of another view (a master-details list or tab) is not loaded on its own;
        /// refreshing it reads and fills it in place.
        /// </summary>
        public override void OnRefreshCommand()
        {
            if (Actions.GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
                Actions.FillView();
        }

        /// <summary>
        /// The view could not be loaded; a null current state stops the machine.
        /// </summary>
        public override void Error()
        {
            Actions.NotifyViewLoadingError();
            PresenterFSM.CurrentState = null;
        }
    }
}
