/*
 * Handles the view shown when saving a break runs into an optimistic concurrency conflict. It
 * loads a break by id through the proxy. It then fills the view with three versions of the same
 * break, passed as orginal, current and stored, after loading the attendance type choices.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeBreak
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

    public class CalendarDayTypeBreakOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<ICalendarDayTypeBreakOptimisticConcurrencyView, CalendarDayTypeBreak>, ICalendarDayTypeBreakOptimisticConcurrencyViewPresenter, ICalendarDayTypeBreakOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Protected; instances come from PresenterCreatorCallback.
        /// </summary>
        protected CalendarDayTypeBreakOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeBreakOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeBreakOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Looked up through IServerProxy on every read.
        /// </summary>
        private ICalendarDayTypeBreakProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeBreakProxyService>();

        protected override CalendarDayTypeBreak GetEntityById(int id)
        {
            // Loads the break with this id from the server through the proxy.
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeBreak orginal, CalendarDayTypeBreak current, CalendarDayTypeBreak stored)
        {
            // The attendance type list is filled first; then all three versions go to the view in
            // the order orginal, current, stored.
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // Only hides the view's info display.
            View.HideInfo();
        }
    }
}
