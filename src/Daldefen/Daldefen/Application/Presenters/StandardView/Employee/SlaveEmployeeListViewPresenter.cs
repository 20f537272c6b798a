/*
 * Plain employee list with an optional group filter. Without a filter it shows all employees
 * loaded with the current session token and operator id; with one it shows that group's employees.
 * Loading by id and deleting also go through the employee proxy service, which is looked up anew
 * on every use.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Employee
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class SlaveEmployeeListViewPresenter : ListViewPresenter<ISlaveEmployeeListView, Employee>, ISlaveEmployeeListViewPresenter, IListViewEvents
    {
        protected SlaveEmployeeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISlaveEmployeeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new SlaveEmployeeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        protected override IList<Employee> GetEntities()
        {
            // FilterId is read as a group id here, so FilterId 3 lists the employees of group 3.
            return FilterId == null ? Proxy.GetAll(CurrentSessionToken, CurrentOperator.ID) : Proxy.GetByGroupId(FilterId.Value);
        }

        protected override Employee GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Employee[] entities)
        {
            // ToArray copies the array before it is handed to the view.
            TypedView.FillControls(entities.ToArray());
        }

        protected override bool DeleteEntity(Employee entity)
        {
            // Both flags are passed as false, and success is reported whatever Delete does, unless
            // it throws.
            Proxy.Delete(entity, false, false);
            return true;
        }
    }
}
