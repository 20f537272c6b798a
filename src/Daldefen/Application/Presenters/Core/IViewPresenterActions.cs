/*
 * The operations a presenter's states call: loading and showing the view, clearing and filling it,
 * reading data, switching command states and raising the view lifecycle notifications. Keeping
 * them on one interface lets the states drive a view without depending on the concrete presenter.
 */
namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// The view and data work the presenter's states call.
    /// </summary>
    public interface IViewPresenterActions
    {
        void LoadView();

        void BringToFront();

        void ClearControls();

        void HideLastError();

        /// <summary>
        /// Its result decides how a state continues after reading data.
        /// </summary>
        GetDataFromDatasourceResult GetDataFromDatasource();

        void FillView();

        void SetAllCommandsStateCanExecute();

        void SetAllCommandsStateCannotExecute();

        /// <summary>
        /// Pushes the state values set by the two calls above out to the view's commands.
        /// </summary>
        void ApplyCommandStatesToCommandSource();

        void NotifyViewLoading();

        void NotifyViewLoaded();

        void NotifyViewLoadingError();

        void NotifyViewFilling();

        void NotifyViewFilled();

        void NotifyViewFillingError();

        void NotifyViewClosing();

        void NotifyViewClosed();
    }
}
