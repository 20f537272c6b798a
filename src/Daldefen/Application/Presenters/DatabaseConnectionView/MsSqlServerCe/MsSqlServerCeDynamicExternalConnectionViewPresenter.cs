/*
 * Binds the shared database connection presenter to the external SQL Server CE connection view and
 * adds nothing of its own. Because the constructor is protected, PresenterCreatorCallback is how
 * one is built from outside. It returns the new presenter typed as
 * IMsSqlServerCeExternalConnectionViewPresenter.
 */
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe
{
    public class MsSqlServerCeDynamicExternalConnectionViewPresenter : DatabaseConnectionViewPresenter<IMsSqlServerCeExternalConnectionView>, IMsSqlServerCeExternalConnectionViewPresenter
    {
        protected MsSqlServerCeDynamicExternalConnectionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IMsSqlServerCeExternalConnectionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MsSqlServerCeDynamicExternalConnectionViewPresenter(services, viewRunParameters);
        }
    }
}
