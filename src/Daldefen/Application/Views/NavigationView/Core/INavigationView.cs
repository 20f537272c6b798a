using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.NavigationView.Core
{
    /// <summary>
    /// A view docked beside the documents that opens them (the system navigation).
    /// </summary>
    public interface INavigationView : IView
    {
    }
}
