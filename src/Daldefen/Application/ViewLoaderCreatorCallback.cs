using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;

namespace Dratara.Application
{
    /// <summary>
    /// Makes the view loader of the application's user interface.
    /// </summary>
    public delegate IViewLoader ViewLoaderCreatorCallback(IServiceProvider services);
}
