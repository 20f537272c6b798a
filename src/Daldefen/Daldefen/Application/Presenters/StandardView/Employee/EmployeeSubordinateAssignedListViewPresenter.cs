namespace Dratara.Daldefen.Application.Presenters.StandardView.Employee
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

    public class EmployeeSubordinateAssignedListViewPresenter : AssignedListViewPresenter<IEmployeeSubordinateAssignedListView, Employee>, IEmployeeSubordinateAssignedListViewPresenter, IEmployeeSubordinateAssignedListViewEvents
    {
        protected EmployeeSubordinateAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeSubordinateAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeSubordinateAssignedListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        protected override IList<Employee> GetEntities()
        {
            return FilterId == null ? Proxy.GetAll(CurrentSessionToken, CurrentOperator.ID) : Proxy.GetByGroupId(FilterId.Value);
        }

        protected override Employee GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Employee[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return null;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
