using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// What the operator's add and edit views both offer: the operator's fields, the lists they
    /// choose from and the parts that follow the authentication mode and scope chosen.
    /// </summary>
    public interface IDaldefenOperatorFields
    {
        void FillScopeTypes(IList<ListItem> scopes);
        void FillScopeIdentities(IList<Organization> organizations);
        void FillEmployees(IList<Employee> employees);
        int? EmployeeId { get; }
        bool EmailNotifications { get; }
        string OperatorName { get; }
        string Login { get; }
        string DomainName { get; set; }
        bool DomainSsl { get; set; }
        string Password { get; }
        string PasswordConfirmation { get; }
        string Email { get; }
        string Phone { get; }
        string Description { get; }
        int Scope { get; }
        int? ScopeIdentity { get; }
        int AuthenticationMode { get; }
        void ClearLueScopeIdentity();
        void CustomizeViewToCurrentAuthenticationMode(AuthenticationMode authenticationMode);
        void SetControlScopeEnabled(bool enabled);
    }
}
