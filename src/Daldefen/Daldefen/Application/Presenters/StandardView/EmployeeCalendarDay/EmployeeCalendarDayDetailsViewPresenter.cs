namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendarDay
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

    public class EmployeeCalendarDayDetailsViewPresenter : StandardViewPresenter<IEmployeeCalendarDayDetailsView>, IEmployeeCalendarDayDetailsViewPresenter, IEmployeeCalendarDayDetailsViewEvents
    {
        protected EmployeeCalendarDayDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCalendarDayDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCalendarDayDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void FillView()
        {
            TypedView.FillControls(Services.GetService<IServerProxy>().GetService<IDayBaseProxyService>().GetAll());
            TypedView.FillCalendarDayTypes(Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>().GetAll());
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowEmployeeCalendarDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowOriginalCalendarDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnHideOriginalCalendarDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnUnassignEmployeeCalendarDayCommand()
        {
            OnRefreshCommand();
        }

        public void OnAssignEmployeeCalendarDayCommand()
        {
            OnRefreshCommand();
        }

        public void OnInsertPolishHolidaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnInsertEnglishHolidaysCommand()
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

        public void OnPrintCommand()
        {
            OnRefreshCommand();
        }
    }
}
