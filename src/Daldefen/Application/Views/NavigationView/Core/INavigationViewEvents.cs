using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.NavigationView.Core
{
    public interface INavigationViewEvents : IViewEvents
    {
    }
}
