namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class WorkScheduleListPresenter : StandardViewPresenter<IWorkScheduleListView>, IWorkScheduleListPresenter, IWorkScheduleListViewEvents
    {
        protected WorkScheduleListPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IWorkScheduleListPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new WorkScheduleListPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnGenerateReport()
        {
            OnRefreshCommand();
        }

        public void OnGenerateResults()
        {
            OnRefreshCommand();
        }

        public void OnRefreshResults()
        {
            OnRefreshCommand();
        }

        public void OnCorrectEmployeeCalendarDayCommand()
        {
            OnRefreshCommand();
        }

        public void OnCorrectEmployeeAbsenceCommand()
        {
            OnRefreshCommand();
        }

        public void OnChangeView()
        {
            OnRefreshCommand();
        }
    }
}
