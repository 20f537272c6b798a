/*
 * Builds a modal-dialog presenter on ViewPresenter by giving it a four-state machine (unloaded,
 * loaded, filling, idle) and sending the load through the view loader's dialog path. ShowDialog
 * stores the caller's callback and then asks the base to show the view modally. When the base
 * later calls LoadViewWithViewLoader, the stored callback is handed to the loader. CloseDialog
 * only forwards the result to the loader's CloseViewDialog.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of a modal dialog: ShowDialog loads the view as a dialog and returns when it
    /// closes; CloseDialog ends it and hands the result to the caller's callback.
    /// </summary>
    public abstract class DialogViewPresenter<T> : ViewPresenter<T>, IStandardViewPresenterFSM, IDialogPresenter
        where T : IBaseView
    {
        /// <summary>
        /// Set by ShowDialog and read by LoadViewWithViewLoader, so each ShowDialog call replaces
        /// the callback of the previous one.
        /// </summary>
        private DialogResultCallback _resultCallback;

        protected DialogViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            StateUnloaded = new StandardViewUnloadedState(this, this);
            StateLoaded = new StandardViewLoadedState(this, this);
            StateFillingView = new StandardViewFillingViewState(this, this);
            StateIdle = new StandardViewIdleState(this, this);
            // Every presenter starts unloaded; each state receives this object both as its machine
            // and as its actions.
            SetStartingState(StateUnloaded);
        }

        public IViewState StateUnloaded { get; }
        public IViewState StateLoaded { get; }
        public IViewState StateFillingView { get; }
        public IViewState StateIdle { get; }

        public void ShowDialog(DialogResultCallback resultCallback)
        {
            ShowDialog(resultCallback, null, null);
        }

        public void ShowDialog(DialogResultCallback resultCallback, object parameters)
        {
            ShowDialog(resultCallback, parameters, null);
        }

        public void ShowDialog(DialogResultCallback resultCallback, object parameters, object parentView)
        {
            // Stored before ShowView so that LoadViewWithViewLoader, whenever the base calls it,
            // finds the callback of this call.
            _resultCallback = resultCallback;
            ShowView(ShowMode.Modal, parameters, parentView);
        }

        protected override void LoadViewWithViewLoader(IViewLoader viewLoader)
        {
            viewLoader.LoadViewDialog(this, _resultCallback);
        }

        protected void CloseDialog(object result)
        {
            Services.GetService<IViewLoader>().CloseViewDialog(result);
        }
    }
}
