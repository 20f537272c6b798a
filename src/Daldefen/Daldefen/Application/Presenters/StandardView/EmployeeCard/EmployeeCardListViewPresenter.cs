namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard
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

    public class EmployeeCardListViewPresenter : ListViewPresenter<IEmployeeCardListView, EmployeeCard>, IEmployeeCardListViewPresenter, IEmployeeCardListViewEvents
    {
        protected EmployeeCardListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCardListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCardListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeCardProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCardProxyService>();

        protected override IList<EmployeeCard> GetEntities()
        {
            IList<EmployeeCard> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.EmployeeID == FilterId).ToList();
        }

        protected override EmployeeCard GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeCard[] entities)
        {
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCardAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCardEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(EmployeeCard entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAddPinViewCommand()
        {
            OnAddCommand();
        }
    }
}
