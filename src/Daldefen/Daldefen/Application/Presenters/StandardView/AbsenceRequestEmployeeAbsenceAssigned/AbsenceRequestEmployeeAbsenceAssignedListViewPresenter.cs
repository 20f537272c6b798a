namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequestEmployeeAbsenceAssigned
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

    public class AbsenceRequestEmployeeAbsenceAssignedListViewPresenter : AssignedListViewPresenter<IAbsenceRequestEmployeeAbsenceAssignedListView, EmployeeAbsence>, IAbsenceRequestEmployeeAbsenceAssignedListViewPresenter, IAbsenceRequestEmployeeAbsenceAssignedListViewEvents
    {
        protected AbsenceRequestEmployeeAbsenceAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceRequestEmployeeAbsenceAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestEmployeeAbsenceAssignedListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeAbsenceProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceProxyService>();

        protected override IList<EmployeeAbsence> GetEntities()
        {
            IList<EmployeeAbsence> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.EmployeeID == FilterId).ToList();
        }

        protected override EmployeeAbsence GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeAbsence[] entities)
        {
            TypedView.FillControls(entities);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return null;
        }

        public void OnAcceptCommand()
        {
            OnRefreshCommand();
        }

        public void OnRejectCommand()
        {
            OnRefreshCommand();
        }
    }
}
