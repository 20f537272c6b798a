/*
 * Shows one export entry format on the details view. GetEntityById loads it through the proxy
 * service, and FillControls puts it on the view. Only the shared field labels are set, not the
 * example row and field list labels of the add and edit views.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ExportEntryFormat
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.ImportAndExport;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ExportEntryFormatDetailsViewPresenter : DetailsViewPresenter<IExportEntryFormatDetailsView, ExportEntryFormat>, IExportEntryFormatDetailsViewPresenter, IExportEntryFormatDetailsViewEvents
    {
        protected ExportEntryFormatDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IExportEntryFormatDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ExportEntryFormatDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IExportEntryFormatProxyService Proxy => Services.GetService<IServerProxy>().GetService<IExportEntryFormatProxyService>();

        protected override ExportEntryFormat GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        public override void LocalizeView()
        {
            ExportEntryFormatLocalization.Localize(TypedView);
        }

        protected override void FillControls(ExportEntryFormat entity)
        {
            // The catalog lists are filled again on every FillControls, before the entity, so the
            // choices are in place when its values are set.
            TypedView.FillLists(ExportEntryFormatCatalog.DataSourceTypes.ToList(), ExportEntryFormatCatalog.PaddingModes.ToList());
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            // The test command has the same effect as the refresh command.
            OnRefreshCommand();
        }
    }
}
