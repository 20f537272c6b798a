/*
 * Shows an absence type in three versions for a concurrency conflict: as first loaded, as edited,
 * and as now stored. Entities are loaded by id through the server proxy. The event-type list is
 * loaded before all three versions go to the view, so each version's start event type can be
 * shown.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceType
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

    public class AbsenceTypeOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IAbsenceTypeOptimisticConcurrencyView, AbsenceType>, IAbsenceTypeOptimisticConcurrencyViewPresenter, IAbsenceTypeOptimisticConcurrencyViewEvents
    {
        protected AbsenceTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceTypeOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceTypeOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IAbsenceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>();

        protected override AbsenceType GetEntityById(int id)
        {
            // Each call reads the server.
            return Proxy.GetById(id);
        }

        protected override void FillControls(AbsenceType orginal, AbsenceType current, AbsenceType stored)
        {
            // Event types are loaded first so that the start event of each of the three versions
            // can be matched.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            // The three versions reach the view in this order: original, current, stored.
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // The test command only hides the info message.
            View.HideInfo();
        }
    }
}
