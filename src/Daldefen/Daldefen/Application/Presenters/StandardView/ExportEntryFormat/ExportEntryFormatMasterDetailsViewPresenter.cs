/*
 * Combines the export entry format list presenter and details presenter into one master-details
 * screen and sets the screen's caption. The constructor is protected, so the static creator
 * callback is the only way to build this presenter from outside. Each Create override gets its
 * part presenter by interface type through the base CreatePresenter, so the concrete classes
 * behind those interfaces are chosen elsewhere.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ExportEntryFormat
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ExportEntryFormatMasterDetailsViewPresenter : MasterDetailsViewPresenter<IExportEntryFormatMasterDetailsView>, IExportEntryFormatMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        protected ExportEntryFormatMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory entry point that passes the services and run parameters to the base constructor
        /// unchanged.
        /// </summary>
        public static IExportEntryFormatMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ExportEntryFormatMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Runs after the base localization, so this caption replaces any caption the base
            // sets; the text comes from the main view's localization.
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonExportEntryFormatText;
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            return CreatePresenter<IExportEntryFormatListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<IExportEntryFormatDetailsViewPresenter>();
        }
    }
}
