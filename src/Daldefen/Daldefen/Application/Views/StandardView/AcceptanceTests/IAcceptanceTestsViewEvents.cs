/*
 * Search and print requests that the acceptance-tests screen raises to its presenter.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView.AcceptanceTests
{
    public interface IAcceptanceTestsViewEvents : IViewEvents
    {
        void OnSearch();
        void OnPrint();
    }
}
