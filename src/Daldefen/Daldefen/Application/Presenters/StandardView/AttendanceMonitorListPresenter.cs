namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AttendanceMonitorListPresenter : StandardViewPresenter<IAttendanceMonitorView>, IAttendanceMonitorListPresenter, IAttendanceMonitorViewEvents
    {
        protected AttendanceMonitorListPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAttendanceMonitorListPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AttendanceMonitorListPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void FillView()
        {
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID).ToList());
        }

        public void OnGenerateReport()
        {
            OnRefreshCommand();
        }

        public void OnGenerateResults()
        {
            OnRefreshCommand();
        }
    }
}
