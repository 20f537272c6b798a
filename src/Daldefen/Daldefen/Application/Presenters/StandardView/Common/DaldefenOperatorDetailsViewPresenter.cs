/*
 * Shows one operator read-only. GetEntityById fetches the operator through the operator proxy, and
 * FillControls puts it on the view. When the employee and scope organization IDs are set,
 * FillControls also looks those records up through their own proxies. The layout follows the
 * operator's authentication mode, and the change-password button is enabled only for Racs
 * authentication. The password command opens the change dialog and then shows the operator again.
 */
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
        /// Base captions come first; then every label, group header and authentication radio
        /// caption of the details view is set from OperatorLocalization.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.ButtonChangePasswordText = OperatorLocalization.ChangePasswordText;
            TypedView.LabelName = OperatorLocalization.NameText;
            TypedView.LabelLogin = OperatorLocalization.LoginText;
            TypedView.LabelDomainName = OperatorLocalization.DomainNameText;
            TypedView.LabelDomainSsl = OperatorLocalization.DomainSslText;
            TypedView.LabelBlocked = OperatorLocalization.BlockedText;
            TypedView.LabelEmail = OperatorLocalization.EmailText;
            TypedView.LabelPhone = OperatorLocalization.PhoneText;
            TypedView.LabelScope = OperatorLocalization.ScopeText;
            TypedView.LabelScopeIdentity = OperatorLocalization.ScopeIdentityText;
            TypedView.LabelDescriptionText = OperatorLocalization.DescriptionText;
            TypedView.GroupDetailsText = OperatorLocalization.GroupDetailsText;
            TypedView.GroupLoginText = OperatorLocalization.GroupLoginText;
            TypedView.GroupAuthenticationSettingsText = OperatorLocalization.GroupAuthenticationSettingsText;
            TypedView.GroupScopeSettingsText = OperatorLocalization.GroupScopeSettingsText;
            TypedView.RadioOptionActiveDirectoryAuthenticationText = OperatorLocalization.ActiveDirectoryAuthenticationText;
            TypedView.RadioOptionRacsAuthenticationText = OperatorLocalization.RacsAuthenticationText;
            TypedView.LabelEmployee = OperatorLocalization.EmployeeText;
            TypedView.LabelEmailNotifications = OperatorLocalization.EmailNotificationsText;
            TypedView.GroupSettingsText = OperatorLocalization.GroupSettingsText;
        }

        /// <summary>
        /// Resolved again from the server proxy each time it is used.
        /// </summary>
        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        protected override Operator GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Operator entity)
        {
            // DomainSsl is set apart from FillControls, and the view is shaped to the active
            // authentication mode before the additional parameters and scope are filled.
            TypedView.FillControls(entity);
            TypedView.DomainSsl = entity.DomainSsl;
            TypedView.CustomizeViewToCurrentAuthenticationMode(entity.ActiveAuthenticationMode);
            IServerProxy proxy = Services.GetService<IServerProxy>();
            // No employee is requested when EmployeeId is null. The view then gets a null name, as
            // it also does when the lookup returns null.
            Dratara.Daldefen.Domain.Entities.Employee employee = entity.EmployeeId == null ? null : proxy.GetService<IEmployeeProxyService>().GetById(entity.EmployeeId.Value);
            TypedView.FillAdditionalParameters(employee?.UserFriendlyName, entity.EmailNotifications);
            // ScopeIdentity is used as an organization ID. When it is null, or the lookup returns
            // null, the view gets a null organization name.
            Dratara.Daldefen.Domain.Entities.Organization organization = entity.ScopeIdentity == null ? null : proxy.GetService<IOrganizationProxyService>().GetById(entity.ScopeIdentity.Value);
            // Scope All gives the whole-system text; every other scope value gives the
            // assigned-groups text.
            TypedView.FillScope(entity.Scope == DaldefenOperationsScopeTypes.All ? "Cały system" : "Przypisane grupy", organization?.Name);
            // Enabled only for Racs authentication; for any other mode the button is disabled.
            TypedView.ChangePasswordButtonEnabled(entity.ActiveAuthenticationMode == AuthenticationMode.Racs);
        }

        /// <summary>
        /// Changes the shown operator's password, then shows the operator again.
        /// </summary>
        public void OnPasswordChangeCommand()
        {
            // With no operator shown, the command does nothing.
            if (Entity == null)
                return;
            // The result callback does nothing; the operator is reloaded by its ID afterwards,
            // whatever the dialog returned.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorPasswordChangeViewPresenter>()
                .ShowDialog(r => { }, new OperatorPasswordChangeViewParameters { Id = Entity.ID }, View);
            ShowEntity(Entity.ID);
        }

        public void OnTestCommand()
        {
            // The test command only reruns the refresh.
            OnRefreshCommand();
        }
    }
}
