/*
 * Binds the shared database connection presenter to the SQL Server CE connection view; all
 * behaviour comes from the generic base. The constructor is protected, so outside a subclass
 * instances come only through PresenterCreatorCallback, which returns the new presenter typed as
 * IMsSqlServerCeConnectionViewPresenter.
 */
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe
{
    public class MsSqlServerCeConnectionViewPresenter : DatabaseConnectionViewPresenter<IMsSqlServerCeConnectionView>, IMsSqlServerCeConnectionViewPresenter
    {
        protected MsSqlServerCeConnectionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IMsSqlServerCeConnectionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MsSqlServerCeConnectionViewPresenter(services, viewRunParameters);
        }
    }
}
