using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// Roles of the data source.
    /// </summary>
    public interface IRoleProxyService
    {
        Role GetById(int id);

        Role GetListItemById(int id);

        IList<Role> GetAll();

        /// <summary>
        /// Stores a new role and returns its id.
        /// </summary>
        int Add(Role role);

        void Update(Role role);

        /// <summary>The roles given to the operator.</summary>
        IList<Role> GetByOperatorId(int operatorId);

        void AssignToOperator(int operatorId, int[] roleIds);

        void RemoveFromOperator(int operatorId, int[] roleIds);

        /// <summary>Every command's permission, marked as the role has it or not.</summary>
        IList<RolePermission> GetPermissions(int roleId);

        /// <summary>Grants (assigned) or takes away the permissions of these ids.</summary>
        void SetPermissions(int roleId, int[] permissionIds, bool assigned);

        void Delete(Role role, bool deleteWithAutoUnlink);

        void Delete(Role role, bool deleteWithAutoUnlink, bool withoutConcurrencyCheck);
    }
}
