/*
 * Shows a calendar in the conflict view that appears when a save meets a stored version changed by
 * someone else. GetEntityById reloads the stored calendar through the proxy, and FillControls
 * hands the view three versions at once: as originally loaded, as being saved, and as stored now.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Calendar
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<ICalendarOptimisticConcurrencyView, Calendar>, ICalendarOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
    {
        protected CalendarOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        protected override Calendar GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The view's FillControls takes the versions by position, so the order original, current,
        /// stored must stay as it is.
        /// </summary>
        protected override void FillControls(Calendar orginal, Calendar current, Calendar stored)
        {
            TypedView.FillControls(orginal, current, stored);
        }
    }
}
