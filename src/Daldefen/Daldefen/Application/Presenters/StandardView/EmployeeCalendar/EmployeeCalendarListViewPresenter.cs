namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendar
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

    /// <summary>
    /// The calendars assigned to an employee (the list's filter) by year.
    /// </summary>
    public class EmployeeCalendarListViewPresenter : ListViewPresenter<IEmployeeCalendarListView, EmployeeCalendar>, IEmployeeCalendarListViewPresenter, IEmployeeCalendarListViewEvents
    {
        protected EmployeeCalendarListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCalendarListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCalendarListViewPresenter(services, viewRunParameters);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnYearCaption = ListToolbarLocalization.YearCaption;
            TypedView.GridColumnCalendarCaption = EmployeeListViewLocalization.GridColumnCalendarNameCaption;
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeCalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCalendarProxyService>();

        /// <summary>
        /// The employee whose calendars the list shows: the one the add dialog saved early
        /// (MasterEmployeeId), otherwise the filter's; null before the employee is saved.
        /// </summary>
        private int? EmployeeId => View != null && TypedView.MasterEmployeeId > 0 ? TypedView.MasterEmployeeId : FilterId;

        protected override IList<EmployeeCalendar> GetEntities()
        {
            int? employeeId = EmployeeId;
            return WithCalendars(Proxy.GetAll().Where(e => employeeId != null && e.EmployeeID == employeeId)).ToList();
        }

        protected override EmployeeCalendar GetEntityById(int id)
        {
            EmployeeCalendar entity = Proxy.GetById(id);
            return entity == null ? null : WithCalendars(new[] { entity }).Single();
        }

        /// <summary>
        /// The grid shows each row's calendar by name.
        /// </summary>
        private IEnumerable<EmployeeCalendar> WithCalendars(IEnumerable<EmployeeCalendar> entities)
        {
            Dictionary<int, Calendar> calendars = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetAll().ToDictionary(c => c.ID);
            foreach (EmployeeCalendar entity in entities)
            {
                calendars.TryGetValue(entity.CalendarID, out Calendar calendar);
                entity.Calendar = calendar;
                yield return entity;
            }
        }

        protected override void FillControls(EmployeeCalendar[] entities)
        {
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCalendarAddViewPresenter>();
        }

        /// <summary>
        /// In the add dialog the view saves its employee first (the early save); a calendar is added
        /// only to a saved employee.
        /// </summary>
        public override void OnAddCommand()
        {
            TypedView.AddButtonClickEventHandlerExecute();
            if (EmployeeId != null)
                base.OnAddCommand();
        }

        /// <summary>
        /// The calendar is added to the listed employee.
        /// </summary>
        protected override object GetAddViewParameters()
        {
            return new EmployeeCalendarAddViewParameters { SelectedEmployees = EmployeeId == null ? new int[0] : new[] { EmployeeId.Value } };
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCalendarEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(EmployeeCalendar entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
