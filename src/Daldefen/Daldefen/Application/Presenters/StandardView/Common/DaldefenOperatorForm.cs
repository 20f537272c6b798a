namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Domain.Core.Entities;
    using Dratara.Domain.Security.Entities;
    using Dratara.Domain.Security.Enumerations;
    using Dratara.Infrastructure.Data.Validation;

    /// <summary>
    /// The operator's add and edit dialogs alike: their lists, the parts that follow the
    /// authentication mode and the scope, reading the operator and checking it.
    /// </summary>
    public static class DaldefenOperatorForm
    {
        public static void FillLists(IDaldefenOperatorFields view, IServerProxy proxy, string sessionToken, int operatorId)
        {
            view.FillScopeTypes(new List<ListItem>
            {
                ListItem.CreateNew(DaldefenOperationsScopeTypes.All, DaldefenOperationsScopeTypes.All.ToString(), "Cały system", null, null, null),
                ListItem.CreateNew(DaldefenOperationsScopeTypes.Groups, DaldefenOperationsScopeTypes.Groups.ToString(), "Przypisane grupy", null, null, null),
            });
            view.FillScopeIdentities(proxy.GetService<IOrganizationProxyService>().GetAll());
            view.FillEmployees(proxy.GetService<IEmployeeProxyService>().GetAll(sessionToken, operatorId));
        }

        /// <summary>
        /// Shows the credentials of the chosen authentication mode: domain name or password.
        /// </summary>
        public static void ApplyAuthenticationMode(IDaldefenOperatorFields view)
        {
            view.CustomizeViewToCurrentAuthenticationMode((AuthenticationMode)view.AuthenticationMode);
        }

        /// <summary>
        /// An operator of the whole system has no organization; one limited to groups chooses it.
        /// </summary>
        public static void ApplyScopeType(IDaldefenOperatorFields view)
        {
            bool limited = view.Scope != DaldefenOperationsScopeTypes.All;
            if (!limited)
                view.ClearLueScopeIdentity();
            view.SetControlScopeEnabled(limited);
        }

        public static void Read(IDaldefenOperatorFields view, Operator entity)
        {
            entity.Name = view.OperatorName;
            entity.Login = view.Login;
            entity.ActiveAuthenticationMode = (AuthenticationMode)view.AuthenticationMode;
            entity.DomainName = entity.ActiveAuthenticationMode == AuthenticationMode.ActiveDirectory ? view.DomainName : null;
            entity.DomainSsl = view.DomainSsl;
            if (entity.ActiveAuthenticationMode == AuthenticationMode.Racs && !string.IsNullOrEmpty(view.Password))
                entity.Password = view.Password;
            entity.Email = view.Email;
            entity.Phone = view.Phone;
            entity.Description = view.Description;
            entity.Scope = (byte)view.Scope;
            entity.ScopeIdentity = entity.Scope == DaldefenOperationsScopeTypes.All ? null : view.ScopeIdentity;
            entity.EmployeeId = view.EmployeeId;
            entity.EmailNotifications = view.EmailNotifications;
        }

        /// <summary>
        /// Name and login are required and the login is the operator's own; a domain operator
        /// needs the domain, an operator signing in with a password needs one that its
        /// confirmation repeats.
        /// </summary>
        public static ValidationResult Validate(IDaldefenOperatorFields view, Operator entity, IEnumerable<Operator> others)
        {
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(entity.Name))
                result.AddError("Name", StandardViewLocalization.RequiredFieldText);
            if (string.IsNullOrWhiteSpace(entity.Login))
                result.AddError("Login", StandardViewLocalization.RequiredFieldText);
            else if (others.Any(o => o.ID != entity.ID && string.Equals(o.Login, entity.Login, System.StringComparison.OrdinalIgnoreCase)))
                result.AddError("Login", "Operator o tym loginie już istnieje");
            if (entity.ActiveAuthenticationMode == AuthenticationMode.ActiveDirectory)
            {
                if (string.IsNullOrWhiteSpace(entity.DomainName))
                    result.AddError("DomainName", StandardViewLocalization.RequiredFieldText);
            }
            else if (string.IsNullOrEmpty(entity.Password))
                result.AddError("Password", StandardViewLocalization.RequiredFieldText);
            else if (view.Password != view.PasswordConfirmation)
                result.AddError("Password", "Hasło i jego potwierdzenie różnią się");
            return result;
        }
    }
}
