using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.NavigationView
{
    /// <summary>
    /// The docked navigation panel; it shows the navigation tree view its presenter gives it.
    /// </summary>
    public interface ISystemNavigationView : IView
    {
        void SetNavigationView(IView navigationView);
    }
}
