namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest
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

    public class AbsenceRequestAddViewPresenter : AddViewPresenter<IAbsenceRequestAddView, EmployeeAbsenceRequest>, IAbsenceRequestAddViewPresenter, IAddViewEvents
    {
        protected AbsenceRequestAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceRequestAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeAbsenceRequestProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceRequestProxyService>();

        public override void FillView()
        {
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID));
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
            TypedView.SetDefaultValues(new EmployeeAbsenceRequest());
        }

        protected override EmployeeAbsenceRequest ReadEntity()
        {
            return new EmployeeAbsenceRequest
            {
                Comment = TypedView.Comment,
            };
        }

        protected override int InsertEntity(EmployeeAbsenceRequest entity)
        {
            return Proxy.Add(entity);
        }
    }
}
