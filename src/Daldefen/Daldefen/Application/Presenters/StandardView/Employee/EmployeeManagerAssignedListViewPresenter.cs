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

    public class EmployeeManagerAssignedListViewPresenter : AssignedListViewPresenter<IEmployeeManagerAssignedListView, CheckableEmployee>, IEmployeeManagerAssignedListViewPresenter, IEmployeeManagerAssignedListViewEvents
    {
        protected EmployeeManagerAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeManagerAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeManagerAssignedListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICheckableEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICheckableEmployeeProxyService>();

        protected override IList<CheckableEmployee> GetEntities()
        {
            IList<CheckableEmployee> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.GroupID == FilterId).ToList();
        }

        protected override CheckableEmployee GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CheckableEmployee[] entities)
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
