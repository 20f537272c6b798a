namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Life-cycle events a view raises to its presenter.
    /// </summary>
    public interface IBaseViewEvents
    {
        void OnLoading();

        void OnLoaded();

        void OnActivated();

        void OnDeactive();

        /// <summary>
        /// Returns false to keep the view open.
        /// </summary>
        bool OnClosing();

        void OnClosed();
    }
}
