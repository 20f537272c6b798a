/*
 * Presents the list of export entry formats in a grid with a single name column. The base list
 * presenter calls the overrides here to load all formats or one by identifier, fill the grid and
 * delete. Adding and editing go to the format add and edit presenters made through the view
 * presenter manager.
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
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ExportEntryFormatListViewPresenter : ListViewPresenter<IExportEntryFormatListView, ExportEntryFormat>, IExportEntryFormatListViewPresenter, IExportEntryFormatListViewEvents
    {
        protected ExportEntryFormatListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IExportEntryFormatListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ExportEntryFormatListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Looked up through the server proxy on every access.
        /// </summary>
        private IExportEntryFormatProxyService Proxy => Services.GetService<IServerProxy>().GetService<IExportEntryFormatProxyService>();

        public override void LocalizeView()
        {
            TypedView.GridColumnNameCaption = ExportEntryFormatLocalization.Name;
        }

        protected override IList<ExportEntryFormat> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override ExportEntryFormat GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(ExportEntryFormat[] entities)
        {
            // The view gets a new array that holds the same entities.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IExportEntryFormatAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The identifier is passed as the edit presenter's run parameter string.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IExportEntryFormatEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(ExportEntryFormat entity)
        {
            // There is no built-in check, so true is returned whenever Delete comes back without
            // throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // The test command behaves as refresh.
            OnRefreshCommand();
        }

        /// <summary>
        /// The details show the newly selected format.
        /// </summary>
        public void OnSelectionChanged()
        {
            // Forwards the view's selection event to the base row change handling.
            OnSelectedRowChanged();
        }
    }
}
