namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorEditViewPresenter : EditViewPresenter<IDaldefenOperatorEditView, Operator>, IDaldefenOperatorEditViewPresenter, IOperatorEditViewEvents
    {
        protected DaldefenOperatorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDaldefenOperatorEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        protected override Operator GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Operator entity)
        {
            TypedView.FillScopeIdentities(Services.GetService<IServerProxy>().GetService<IOrganizationProxyService>().GetAll());
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID));
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(Operator entity)
        {
            entity.Login = TypedView.Login;
            entity.DomainName = TypedView.DomainName;
            entity.Password = TypedView.Password;
            entity.Email = TypedView.Email;
            entity.Phone = TypedView.Phone;
            entity.Description = TypedView.Description;
            entity.ScopeIdentity = TypedView.ScopeIdentity;
        }

        protected override void UpdateEntity(Operator entity)
        {
            Proxy.Update(entity);
        }

        public void OnAuthenticationModeChanged()
        {
            View.HideInfo();
        }

        public void OnScopeTypeChanged()
        {
            View.HideInfo();
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
