/*
 * Binds the shared database connection presenter to the SQL Server connection view; all behaviour
 * comes from the generic base. The constructor is protected, so outside a subclass instances come
 * only through PresenterCreatorCallback, which returns the new presenter typed as its interface.
 */
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public class MsSqlServerConnectionViewPresenter : DatabaseConnectionViewPresenter<IMsSqlServerConnectionView>, IMsSqlServerConnectionViewPresenter
    {
        protected MsSqlServerConnectionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IMsSqlServerConnectionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MsSqlServerConnectionViewPresenter(services, viewRunParameters);
        }
    }
}
