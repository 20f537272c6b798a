/*
 * Declares which Windows services an observer wants watched and receives the info list built from
 * every observer's names.
 */
using System.Collections.Generic;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;

namespace Dratara.Application.Services.SystemMonitore
{
    public interface IWindowsServiceStatusObserver
    {
        void Update(IList<WindowsServiceInfo> statuses);

        string[] ObservableServiceNames { get; }
    }
}
