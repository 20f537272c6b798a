/*
 * Composes the printer settings screen from the list and details presenters, created through
 * CreatePresenter when the base asks for them.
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

    public class PrinterSettingsMasterDetailsViewPresenter : MasterDetailsViewPresenter<IPrinterSettingsMasterDetailsView>, IPrinterSettingsMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        /// <summary>
        /// Protected; instances come from PresenterCreatorCallback.
        /// </summary>
        protected PrinterSettingsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IPrinterSettingsMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            // Builds a new presenter on each call.
            return new PrinterSettingsMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Caption and localization are left to the base, since LocalizeView is not overridden.
        /// </summary>
        protected override IListPartPresenter CreateListPresenter()
        {
            // An as cast, so the result is null if the created list presenter lacks
            // IListPartPresenter.
            return CreatePresenter<IPrinterSettingsListViewPresenter>() as IListPartPresenter;
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            // Same for the details part: null unless it implements IDetailsPartPresenter.
            return CreatePresenter<IPrinterSettingsDetailsViewPresenter>() as IDetailsPartPresenter;
        }
    }
}
