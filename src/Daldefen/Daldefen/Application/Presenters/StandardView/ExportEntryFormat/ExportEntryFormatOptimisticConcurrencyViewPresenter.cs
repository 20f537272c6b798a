/*
 * Shows a concurrency conflict for one export entry format. The stored record is reloaded by id
 * from the server through the export entry format proxy. The original, current and stored versions
 * are then passed to the typed view in a single call. The proxy property is looked up on every
 * access rather than kept, so each read goes through the service provider and the server proxy
 * again.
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

    public class ExportEntryFormatOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IExportEntryFormatOptimisticConcurrencyView, ExportEntryFormat>, IExportEntryFormatOptimisticConcurrencyViewPresenter, IExportEntryFormatOptimisticConcurrencyViewEvents
    {
        protected ExportEntryFormatOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IExportEntryFormatOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ExportEntryFormatOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IExportEntryFormatProxyService Proxy => Services.GetService<IServerProxy>().GetService<IExportEntryFormatProxyService>();

        protected override ExportEntryFormat GetEntityById(int id)
        {
            // Returns whatever the proxy returns for the id; no null check is made here.
            return Proxy.GetById(id);
        }

        protected override void FillControls(ExportEntryFormat orginal, ExportEntryFormat current, ExportEntryFormat stored)
        {
            // All three versions go to the view unchanged; this presenter makes no comparison
            // between them.
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // The test command only hides the view's info area; it neither reloads nor resolves
            // anything.
            View.HideInfo();
        }
    }
}
