using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of a document view with the standard states (unloaded, loaded, filling the view,
    /// idle). A presenter whose view is a part of another view (a master-details view's list or
    /// details) is driven by its owner and never starts its own state machine.
    /// </summary>
    public abstract class StandardViewPresenter<TView> : ViewPresenter<TView>, IStandardViewPresenterFSM
        where TView : IBaseView
    {
        protected StandardViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            StateUnloaded = new StandardViewUnloadedState(this, this);
            StateLoaded = new StandardViewLoadedState(this, this);
            StateFillingView = new StandardViewFillingViewState(this, this);
            StateIdle = new StandardViewIdleState(this, this);
            SetStartingState(StateUnloaded);
        }

        public IViewState StateUnloaded { get; }

        public IViewState StateLoaded { get; }

        public IViewState StateFillingView { get; }

        public IViewState StateIdle { get; }

        protected TView TypedView => (TView)(object)View;

        /// <summary>
        /// Reads the data again and fills the view; without a running state machine (a view inside
        /// another view) it does so directly.
        /// </summary>
        public void RefreshView()
        {
            if (CurrentState != null)
            {
                CurrentState.OnRefreshCommand();
                return;
            }

            if (View != null && GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
                FillView();
        }

        public override void OnRefreshCommand()
        {
            RefreshView();
        }

        /// <summary>
        /// Shows the error of a failed operation in the view and keeps it for the log.
        /// </summary>
        protected void ShowException(string text, System.Exception ex)
        {
            LastException = ex;
            Logger.Error(ex, text);
            View?.ShowError(string.Format("{0}: {1}", text, ex.Message));
        }
    }
}
