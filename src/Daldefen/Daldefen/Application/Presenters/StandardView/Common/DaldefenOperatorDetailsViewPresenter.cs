namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Common;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Domain.Security.Entities;
    using Dratara.Domain.Security.Enumerations;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorDetailsViewPresenter : DetailsViewPresenter<IDaldefenOperatorDetailsView, Operator>, IOperatorDetailsViewPresenter, IOperatorDetailsViewEvents
    {
        protected DaldefenOperatorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The labels take their texts before the view loads.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.LabelName = "Nazwa";
            TypedView.LabelLogin = "Login";
            TypedView.LabelDomainName = "Domena";
            TypedView.LabelDomainSsl = "SSL";
            TypedView.LabelBlocked = "Zablokowany";
            TypedView.LabelEmail = "E-mail";
            TypedView.LabelPhone = "Telefon";
            TypedView.LabelScope = "Zakres";
            TypedView.LabelScopeIdentity = "Identyfikator zakresu";
            TypedView.LabelDescriptionText = "Opis";
            TypedView.GroupDetailsText = "Dane kontaktowe";
            TypedView.GroupLoginText = "Logowanie";
            TypedView.GroupAuthenticationSettingsText = "Uwierzytelnianie";
            TypedView.GroupScopeSettingsText = "Zakres";
            TypedView.RadioOptionActiveDirectoryAuthenticationText = "Uwierzytelnianie domenowe";
            TypedView.RadioOptionRacsAuthenticationText = "Uwierzytelnianie programu";
            TypedView.LabelEmployee = "Pracownik";
            TypedView.LabelEmailNotifications = "Powiadomienia e-mail";
            TypedView.GroupSettingsText = "Ustawienia";
            TypedView.ButtonChangePasswordText = "Zmień hasło";
        }

        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        protected override Operator GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Operator entity)
        {
            TypedView.FillControls(entity);
            TypedView.DomainSsl = entity.DomainSsl;
            TypedView.CustomizeViewToCurrentAuthenticationMode(entity.ActiveAuthenticationMode);
            IServerProxy proxy = Services.GetService<IServerProxy>();
            Dratara.Daldefen.Domain.Entities.Employee employee = entity.EmployeeId == null ? null : proxy.GetService<IEmployeeProxyService>().GetById(entity.EmployeeId.Value);
            TypedView.FillAdditionalParameters(employee?.UserFriendlyName, entity.EmailNotifications);
            Dratara.Daldefen.Domain.Entities.Organization organization = entity.ScopeIdentity == null ? null : proxy.GetService<IOrganizationProxyService>().GetById(entity.ScopeIdentity.Value);
            TypedView.FillScope(entity.Scope == DaldefenOperationsScopeTypes.All ? "Cały system" : "Przypisane grupy", organization?.Name);
            TypedView.ChangePasswordButtonEnabled(entity.ActiveAuthenticationMode == AuthenticationMode.Racs);
        }

        /// <summary>
        /// Changes the shown operator's password, then shows the operator again.
        /// </summary>
        public void OnPasswordChangeCommand()
        {
            if (Entity == null)
                return;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorPasswordChangeViewPresenter>()
                .ShowDialog(r => { }, new OperatorPasswordChangeViewParameters { Id = Entity.ID }, View);
            ShowEntity(Entity.ID);
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
