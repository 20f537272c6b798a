namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AttendanceListPresenter : StandardViewPresenter<IAttendanceListView>, IAttendanceListPresenter, IListViewEvents
    {
        protected AttendanceListPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAttendanceListPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AttendanceListPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnAddCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditCommand()
        {
            OnRefreshCommand();
        }

        public void OnDeleteCommand()
        {
            OnRefreshCommand();
        }

        public void OnSelectAllCommand()
        {
            OnRefreshCommand();
        }

        public void OnReportCommand()
        {
            OnRefreshCommand();
        }

        public void OnSelectedRowChanged()
        {
            OnRefreshCommand();
        }
    }
}
