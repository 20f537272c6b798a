using System.Collections.Generic;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The operators' roles; a role's permissions go with it.
    /// </summary>
    public class RoleProxyService : DapperProxyService<Role>, IRoleProxyService
    {
        public RoleProxyService(string connectionString)
            : base(connectionString, "role")
        {
        }

        public Role GetListItemById(int id)
        {
            return GetById(id);
        }

        /// <summary>
        /// The roles given to the operator.
        /// </summary>
        public IList<Role> GetByOperatorId(int operatorId)
        {
            return Query("q.id IN (SELECT roleid FROM \"operatorrole\" WHERE operatorid = @operatorId)", new { operatorId }, "q.name");
        }

        public void AssignToOperator(int operatorId, int[] roleIds)
        {
            OperatorLinks.Add(ConnectionString, "operatorrole", "roleid", operatorId, roleIds);
        }

        public void RemoveFromOperator(int operatorId, int[] roleIds)
        {
            OperatorLinks.Remove(ConnectionString, "operatorrole", "roleid", operatorId, roleIds);
        }

        public void Delete(Role role, bool deleteWithAutoUnlink)
        {
            Delete(role, deleteWithAutoUnlink, false);
        }
    }
}
