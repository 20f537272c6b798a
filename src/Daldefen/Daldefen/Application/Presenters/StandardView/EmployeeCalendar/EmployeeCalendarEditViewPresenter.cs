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

    public class EmployeeCalendarEditViewPresenter : EditViewPresenter<IEmployeeCalendarEditView, EmployeeCalendar>, IEmployeeCalendarEditViewPresenter, IEmployeeCalendarEditViewEvents
    {
        protected EmployeeCalendarEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCalendarEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCalendarEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeCalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCalendarProxyService>();

        protected override EmployeeCalendar GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeCalendar entity)
        {
            TypedView.FillCalendars(Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(EmployeeCalendar entity)
        {
            entity.Year = TypedView.Year;
        }

        protected override void UpdateEntity(EmployeeCalendar entity)
        {
            Proxy.Update(entity);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
