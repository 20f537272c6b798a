/*
 * Shows one employee leave entry in three versions after a save meets a concurrent change. The
 * base presenter loads the stored row through GetEntityById and passes the original, current and
 * stored entities to FillControls. Both methods reach the server through the same proxy chain,
 * which is looked up again on each use. FillControls loads the attendance type list before the
 * view gets the three versions.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave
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

    public class EmployeeLeaveOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IEmployeeLeaveOptimisticConcurrencyView, EmployeeLeave>, IEmployeeLeaveOptimisticConcurrencyViewPresenter, IEmployeeLeaveOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback.
        /// </summary>
        protected EmployeeLeaveOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeLeaveOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeLeaveOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Looked up through the server proxy on every access; nothing is cached between calls.
        /// </summary>
        private IEmployeeLeaveProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeLeaveProxyService>();

        protected override EmployeeLeave GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeLeave orginal, EmployeeLeave current, EmployeeLeave stored)
        {
            // The attendance type list is fetched from the server on every fill and given to the
            // view before the three entities.
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
