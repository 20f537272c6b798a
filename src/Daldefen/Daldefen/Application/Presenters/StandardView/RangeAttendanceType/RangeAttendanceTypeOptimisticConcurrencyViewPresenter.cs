/*
 * Presenter of the dialog shown when saving a range attendance type meets a concurrency conflict;
 * it displays the original, current and stored versions together. It loads entities by id through
 * the proxy. It fills the event type list before passing the three versions, following the same
 * steps as the overtime type dialog.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.RangeAttendanceType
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

    public class RangeAttendanceTypeOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IRangeAttendanceTypeOptimisticConcurrencyView, RangeAttendanceType>, IRangeAttendanceTypeOptimisticConcurrencyViewPresenter, IRangeAttendanceTypeOptimisticConcurrencyViewEvents
    {
        protected RangeAttendanceTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRangeAttendanceTypeOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new RangeAttendanceTypeOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Fetched through the server proxy each time rather than kept in a field.
        /// </summary>
        private IRangeAttendanceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>();

        protected override RangeAttendanceType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(RangeAttendanceType orginal, RangeAttendanceType current, RangeAttendanceType stored)
        {
            // The event types go in first, so all three versions can show their start event type
            // from the filled list.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // The test command only hides the info message.
            View.HideInfo();
        }
    }
}
