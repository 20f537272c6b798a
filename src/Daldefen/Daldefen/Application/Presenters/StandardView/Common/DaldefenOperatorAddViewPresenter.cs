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

    public class DaldefenOperatorAddViewPresenter : AddViewPresenter<IDaldefenOperatorAddView, Operator>, IDaldefenOperatorAddViewPresenter, IOperatorAddViewEvents
    {
        protected DaldefenOperatorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDaldefenOperatorAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        public override void FillView()
        {
            TypedView.FillScopeIdentities(Services.GetService<IServerProxy>().GetService<IOrganizationProxyService>().GetAll());
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID));
        }

        protected override Operator ReadEntity()
        {
            return new Operator
            {
                Login = TypedView.Login,
                DomainName = TypedView.DomainName,
                Password = TypedView.Password,
                Email = TypedView.Email,
                Phone = TypedView.Phone,
                Description = TypedView.Description,
                ScopeIdentity = TypedView.ScopeIdentity,
            };
        }

        protected override int InsertEntity(Operator entity)
        {
            return Proxy.Add(entity);
        }

        public void OnAuthenticationModeChanged()
        {
            View.HideInfo();
        }

        public void OnScopeTypeChanged()
        {
            View.HideInfo();
        }

        public void OnSearchDomainUsersCommand()
        {
            View.HideInfo();
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
