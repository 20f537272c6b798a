/*
 * Backs the optimistic-concurrency view for calendar day types. GetEntityById supplies the record
 * as stored, read through the day-type proxy. FillControls hands the three versions it is given
 * straight to the view, in the order original, current, stored.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType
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

    public class CalendarDayTypeOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<ICalendarDayTypeOptimisticConcurrencyView, CalendarDayType>, ICalendarDayTypeOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
    {
        protected CalendarDayTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICalendarDayTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>();

        protected override CalendarDayType GetEntityById(int id)
        {
            // Reads from the server on every call, so the returned record reflects any change made
            // since it was loaded.
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayType orginal, CalendarDayType current, CalendarDayType stored)
        {
            // No conversion or comparison happens here; the view gets the three entities as they
            // are.
            TypedView.FillControls(orginal, current, stored);
        }
    }
}
