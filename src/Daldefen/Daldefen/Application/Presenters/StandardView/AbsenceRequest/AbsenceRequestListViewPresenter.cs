namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest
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

    public class AbsenceRequestListViewPresenter : ListViewPresenter<IAbsenceRequestListView, CheckableEmployeeAbsenceRequest>, IAbsenceRequestListViewPresenter, IAbsenceRequestListViewEvents
    {
        protected AbsenceRequestListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceRequestListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICheckableEmployeeAbsenceRequestProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICheckableEmployeeAbsenceRequestProxyService>();

        protected override IList<CheckableEmployeeAbsenceRequest> GetEntities()
        {
            IList<CheckableEmployeeAbsenceRequest> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.EmployeeID == FilterId).ToList();
        }

        protected override CheckableEmployeeAbsenceRequest GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CheckableEmployeeAbsenceRequest[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAbsenceRequestAddViewPresenter>();
        }

        protected override bool DeleteEntity(CheckableEmployeeAbsenceRequest entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnAcceptCommand()
        {
            OnRefreshCommand();
        }

        public void OnRejectCommand()
        {
            OnRefreshCommand();
        }

        public void OnCheckUncheckAllCommand()
        {
            OnRefreshCommand();
        }

        public void OnChangeDateRangeCommand()
        {
            OnRefreshCommand();
        }

        public void OnChangeCheckedRowCommand()
        {
            OnRefreshCommand();
        }
    }
}
