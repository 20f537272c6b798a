/*
 * Handles the view shown when saving an hours-at-work limit runs into an optimistic concurrency
 * conflict. It loads a record by id through the proxy and hands the view three versions of it:
 * orginal, current and stored. Unlike the break's counterpart, it loads no attendance type list
 * before doing so.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeHoursAtWork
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

    public class CalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<ICalendarDayTypeHoursAtWorkOptimisticConcurrencyView, CalendarDayTypeHoursAtWork>, ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter, ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Protected; PresenterCreatorCallback creates the instances.
        /// </summary>
        protected CalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through IServerProxy on every read.
        /// </summary>
        private ICalendarDayTypeHoursAtWorkProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeHoursAtWorkProxyService>();

        protected override CalendarDayTypeHoursAtWork GetEntityById(int id)
        {
            // Loads the record with this id from the server.
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeHoursAtWork orginal, CalendarDayTypeHoursAtWork current, CalendarDayTypeHoursAtWork stored)
        {
            // The three versions go to the view in the order orginal, current, stored.
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // Only hides the view's info display.
            View.HideInfo();
        }
    }
}
