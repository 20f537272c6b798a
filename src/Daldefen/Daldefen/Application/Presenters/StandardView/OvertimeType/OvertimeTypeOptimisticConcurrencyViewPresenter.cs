/*
 * Drives the dialog that shows an overtime type in three versions side by side when a save meets a
 * concurrency conflict, and adds a test command. The base class loads entities by id through
 * GetEntityById and then passes the original, current and stored versions to FillControls.
 * FillControls loads the event type list into the view before handing over the three entities, so
 * the view already has every event type when it shows their references.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OvertimeType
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

    public class OvertimeTypeOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IOvertimeTypeOptimisticConcurrencyView, OvertimeType>, IOvertimeTypeOptimisticConcurrencyViewPresenter, IOvertimeTypeOptimisticConcurrencyViewEvents
    {
        protected OvertimeTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOvertimeTypeOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeTypeOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved afresh through the server proxy on every access, so no proxy service is held
        /// between calls.
        /// </summary>
        private IOvertimeTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>();

        protected override OvertimeType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(OvertimeType orginal, OvertimeType current, OvertimeType stored)
        {
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // The test command here only clears the info message.
            View.HideInfo();
        }
    }
}
