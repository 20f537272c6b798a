/*
 * Presents the details pane of the printer settings screen; its edit, delete and print commands
 * each just call the inherited OnRefreshCommand.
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

    public class PrinterSettingsDetailsViewPresenter : StandardViewPresenter<IPrinterSettingsDetailsView>, IPrinterSettingsDetailsViewPresenter, IDetailsViewEvents
    {
        /// <summary>
        /// Protected; PresenterCreatorCallback creates instances.
        /// </summary>
        protected PrinterSettingsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IPrinterSettingsDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new PrinterSettingsDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnEditCommand()
        {
            // Edit reloads the view through the refresh path instead of opening an editor.
            OnRefreshCommand();
        }

        public void OnDeleteCommand()
        {
            // Delete likewise only refreshes; no settings are removed here.
            OnRefreshCommand();
        }

        public void OnPrintCommand()
        {
            // Print also maps to a refresh and produces no output of its own.
            OnRefreshCommand();
        }
    }
}
