/*
 * Presents the printer settings list. Every list command (add, edit, delete, select-all and
 * report) and every change of selected row only triggers the inherited refresh.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class PrinterSettingsListViewPresenter : StandardViewPresenter<IPrinterSettingsListView>, IPrinterSettingsListViewPresenter, IListViewEvents
    {
        /// <summary>
        /// Protected; PresenterCreatorCallback is the factory.
        /// </summary>
        protected PrinterSettingsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IPrinterSettingsListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new PrinterSettingsListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnAddCommand()
        {
            // Add opens no dialog; it only refreshes the list.
            OnRefreshCommand();
        }

        public void OnEditCommand()
        {
            OnRefreshCommand();
        }

        public void OnDeleteCommand()
        {
            // Delete removes nothing here and only refreshes.
            OnRefreshCommand();
        }

        public void OnSelectAllCommand()
        {
            // Select-all is routed to a refresh as well.
            OnRefreshCommand();
        }

        public void OnReportCommand()
        {
            // Report produces no report of its own; it refreshes.
            OnRefreshCommand();
        }

        public void OnSelectedRowChanged()
        {
            // Runs a refresh on every change of the selected row.
            OnRefreshCommand();
        }
    }
}
