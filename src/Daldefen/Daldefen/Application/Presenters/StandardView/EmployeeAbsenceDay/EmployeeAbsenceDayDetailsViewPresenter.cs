namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeAbsenceDayDetailsViewPresenter : DetailsViewPresenter<IEmployeeAbsenceDayDetailsView, Calendar>, IEmployeeAbsenceDayDetailsViewPresenter, IEmployeeAbsenceDayDetailsViewEvents
    {
        protected EmployeeAbsenceDayDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAbsenceDayDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAbsenceDayDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        /// <summary>
        /// The id is the employee's (the view is a part of the employee's details): his latest calendar.
        /// </summary>
        protected override Calendar GetEntityById(int id)
        {
            EmployeeCalendar link = Services.GetService<IServerProxy>().GetService<IEmployeeCalendarProxyService>().GetAll()
                .Where(c => c.EmployeeID == id).OrderByDescending(c => c.Year).FirstOrDefault();
            return link == null ? null : Proxy.GetById(link.CalendarID);
        }

        protected override void FillControls(Calendar entity)
        {
            TypedView.FillEventsLog(Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>().GetAll());
            TypedView.FillCalendar(entity);
            DateTime from = TypedView.DateTimeRangeFrom != default(DateTime) ? TypedView.DateTimeRangeFrom : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DateTime to = TypedView.DateTimeRangeTo >= from ? TypedView.DateTimeRangeTo : from.AddMonths(1).AddDays(-1);
            TypedView.FillCalculationResults(new TaWorkHistoryService().Calculate(Services.GetService<IServerProxy>(), EntityId.Value, from, to));
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnChangeDateRangeCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowEmployeeCalendarDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowEmployeeAbsenceDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnHideEmployeeAbsenceDaysCommand()
        {
            OnRefreshCommand();
        }

        public void OnAddEventLogEntryCommand()
        {
            OnRefreshCommand();
        }

        public void OnUpdateEventLogEntryCommand()
        {
            OnRefreshCommand();
        }

        public void OnDeleteEventLogEntryCommand()
        {
            OnDeleteCommand();
        }

        public void OnAcceptCommand()
        {
            OnRefreshCommand();
        }

        public void OnRejectCommand()
        {
            OnRefreshCommand();
        }

        public void OnTransformCommand()
        {
            OnRefreshCommand();
        }

        public void OnRestoreCommand()
        {
            OnRefreshCommand();
        }

        public void OnAddEmployeeAbsenceCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditEmployeeAbsenceCommand()
        {
            OnEditCommand();
        }

        public void OnDeleteEmployeeAbsenceCommand()
        {
            OnDeleteCommand();
        }

        public void OnSelectedEventLogEntryChangedCommand()
        {
            OnRefreshCommand();
        }

        public void OnEventLogListSelectedCommand()
        {
            OnRefreshCommand();
        }

        public void OnAttendancesListSelectedCommand()
        {
            OnRefreshCommand();
        }

        public void OnReportButtonClickCommand()
        {
            OnRefreshCommand();
        }

        public void OnReviseCurrentDefinitionCommand()
        {
            OnRefreshCommand();
        }

        public void OnMakeSnapshotCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowSelectedDayCommand()
        {
            OnRefreshCommand();
        }

        public void OnNavigatorCalendatDataClikCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowHideEventsUnderDefinitionClikCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveSelectedDate()
        {
            OnRefreshCommand();
        }

        public void OnEventLogEntryListViewFocusedRowChanged()
        {
            OnRefreshCommand();
        }
    }
}
