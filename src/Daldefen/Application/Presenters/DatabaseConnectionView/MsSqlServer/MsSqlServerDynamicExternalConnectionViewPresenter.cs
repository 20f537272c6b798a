/*
 * Binds the shared database connection presenter to the external SQL Server connection view and
 * adds nothing of its own. Because the constructor is protected, PresenterCreatorCallback is how
 * one is built from outside. It returns the new presenter typed as
 * IMsSqlServerExternalConnectionViewPresenter.
 */
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public class MsSqlServerDynamicExternalConnectionViewPresenter : DatabaseConnectionViewPresenter<IMsSqlServerExternalConnectionView>, IMsSqlServerExternalConnectionViewPresenter
    {
        protected MsSqlServerDynamicExternalConnectionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IMsSqlServerExternalConnectionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MsSqlServerDynamicExternalConnectionViewPresenter(services, viewRunParameters);
        }
    }
}
