namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.DatabaseConnectionView.Core;
    using Dratara.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class MsSqlServerConnectionViewPresenter : DialogViewPresenter<IMsSqlServerConnectionView>, IMsSqlServerConnectionViewPresenter, IEditViewEvents
    {
        protected MsSqlServerConnectionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IMsSqlServerConnectionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MsSqlServerConnectionViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IMsSqlServerConnectionView TypedView => (IMsSqlServerConnectionView)(object)View;

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            OnRefreshCommand();
        }
    }
}
