/*
 * Shows an overtime period in three versions for a concurrency conflict: the original values, the
 * user's current ones and the ones now stored. The base presenter uses GetEntityById to fetch a
 * row through the day type overtime proxy. FillControls loads the overtime type list and then
 * hands all three entities to the view in one call. Unlike the edit dialog, it loads no rejected
 * or count type lists.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeOvertime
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

    public class CalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<ICalendarDayTypeOvertimeOptimisticConcurrencyView, CalendarDayTypeOvertime>, ICalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter, ICalendarDayTypeOvertimeOptimisticConcurrencyViewEvents
    {
        protected CalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved from the server proxy on each access.
        /// </summary>
        private ICalendarDayTypeOvertimeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeOvertimeProxyService>();

        protected override CalendarDayTypeOvertime GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeOvertime orginal, CalendarDayTypeOvertime current, CalendarDayTypeOvertime stored)
        {
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            // The arguments go in the order original, current, stored; swapping them would mix up
            // which version the view shows where.
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // The test command only hides the info message.
            View.HideInfo();
        }
    }
}
