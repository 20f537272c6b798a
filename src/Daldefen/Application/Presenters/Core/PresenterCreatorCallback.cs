/*
 * Signature of the factory that builds a presenter from services and run parameters.
 */
using Dratara.Application.Services.Core;

namespace Dratara.Application.Presenters.Core
{
    public delegate T PresenterCreatorCallback<T>(IServiceProvider services, string viewRunParameters);
}
