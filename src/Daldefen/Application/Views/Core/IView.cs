namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// A view that a presenter fills and clears.
    /// </summary>
    public interface IView : IBaseView
    {
        void ClearControls();

        void BringToFront();
    }
}
