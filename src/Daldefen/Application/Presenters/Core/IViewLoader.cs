namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Makes presenters' views and shows them in the application's window.
    /// </summary>
    public interface IViewLoader
    {
        void LoadDocument(IBaseViewPresenter viewPresenter);

        void LoadToolView(IBaseViewPresenter viewPresenter);

        void LoadFloatView(IBaseViewPresenter viewPresenter);

        void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback);

        /// <summary>
        /// Ends the innermost modal dialog; its result callback gets the result.
        /// </summary>
        void CloseViewDialog(object result);

        void BringViewToFront(IBaseViewPresenter viewPresenter);

        void CloseView(IBaseViewPresenter viewPresenter);

        bool QueryConfirmation(string text, string title);

        void ShowWaitDialog(object owner, string text, string title, bool showCancelButton);

        void CloseWaitDialog();
    }
}
